/*
 * Maps the Blend entities to tables named BlendDbProperties.DbTablePrefix plus a fixed name, in
 * schema DbSchema. The provider and connection are left to whoever registers the context. Clients
 * and month plans keep their extra-property dictionaries as JSON text in one column.
 */
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.Data;
using Zalvotia.Ics.Blend.Bills;
using Zalvotia.Ics.Blend.Clients;
using Zalvotia.Ics.Blend.Plans;
using Zalvotia.Ics.Blend.Records;

namespace Zalvotia.Ics.Blend.EntityFrameworkCore;

/// <summary>
/// Blend 数据上下文：the application picks its provider and connection when it registers it.
/// </summary>
public class BlendDbContext : DbContext
{
    public BlendDbContext(DbContextOptions<BlendDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        // Each table name is the class name plus "s", which the storage test checks after the
        // prefix, as in IcsBlendClients.
        builder.Entity<BlendBill>(b => ToTable(b, "BlendBills"));
        builder.Entity<BlendClient>(b =>
        {
            ToTable(b, "BlendClients");
            MapExtraProperties(b);
        });
        builder.Entity<BlendClientGroup>(b =>
        {
            ToTable(b, "BlendClientGroups");
            // Makes the Remark column nullable, so a group with a null remark can be saved.
            b.Property(x => x.Remark).IsRequired(false);
        });
        builder.Entity<BlendMonthPlan>(b =>
        {
            ToTable(b, "BlendMonthPlans");
            // Caps the month plan remark at BlendDbProperties.MaxLength_Text.
            b.Property(x => x.Remark).HasMaxLength(BlendDbProperties.MaxLength_Text);
            MapExtraProperties(b);
        });
        builder.Entity<BlendRecord>(b => ToTable(b, "BlendRecords"));
        builder.Entity<BlendDetail>(b => ToTable(b, "BlendDetails"));
        builder.Entity<BlendClose>(b => ToTable(b, "BlendCloses"));
    }

    private static void ToTable(EntityTypeBuilder b, string name)
    {
        // Every table goes through here, so prefix and schema stay the same for all entities.
        b.ToTable(BlendDbProperties.DbTablePrefix + name, BlendDbProperties.DbSchema);
    }

    /// <summary>
    /// 扩展属性以 JSON 文本存储
    /// </summary>
    private static void MapExtraProperties(EntityTypeBuilder b)
    {
        // The property is found by the IHasExtraProperties member name. It uses System.Text.Json's
        // default options, and a stored JSON null reads back as an empty dictionary. Values read
        // back are JsonElement rather than their original types, so a stored 2 compares as the
        // text "2".
        b.Property<ExtraPropertyDictionary>(nameof(IHasExtraProperties.ExtraProperties)).HasConversion(
            v => JsonSerializer.Serialize(v, (JsonSerializerOptions?)null),
            v => JsonSerializer.Deserialize<ExtraPropertyDictionary>(v, (JsonSerializerOptions?)null) ?? new ExtraPropertyDictionary());
    }
}
