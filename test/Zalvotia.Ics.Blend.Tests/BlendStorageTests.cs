/*
 * Tests BlendDbContext and both repositories against BlendTestModule's in-memory SQLite database.
 * Each test starts its own application, which opens its own connection, so tests share no rows.
 * StoreAsync saves through a context in a scope that it then disposes. Reads go through the
 * repositories or through a new scope, so results come from the database and not from tracked
 * instances.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Xunit;
using Zalvotia.Ics.Blend.Bills;
using Zalvotia.Ics.Blend.Clients;
using Zalvotia.Ics.Blend.EntityFrameworkCore;
using Zalvotia.Ics.Blend.Enums;
using Zalvotia.Ics.Blend.Plans;
using Zalvotia.Ics.Blend.Records;

namespace Zalvotia.Ics.Blend;

public class BlendStorageTests
{
    [Fact]
    public async Task GetAsync_returns_the_client_of_the_device_number_with_its_group_or_throws()
    {
        using var application = Start();
        var second = NewClient("HNT-02", new BlendClientGroup(Guid.NewGuid(), null, "G2", "二号站", "备注"));
        // Both groups are saved only through the clients' navigations.
        await StoreAsync(application, NewClient("HNT-01", new BlendClientGroup(Guid.NewGuid(), null, "G1", "一号站", null)), second);
        var repository = application.ServiceProvider.GetRequiredService<IBlendClientRepository>();

        var client = await repository.GetAsync("HNT-02");

        // The client is found by device number, and its group is loaded by the repository's
        // Include.
        Assert.Equal(second.Id, client.Id);
        Assert.Equal("二号站", client.Group!.Name);
        await Assert.ThrowsAsync<EntityNotFoundException>(() => repository.GetAsync("HNT-99"));
    }

    [Fact]
    public async Task GetClientCodeArray_returns_the_device_numbers_of_the_stored_clients()
    {
        using var application = Start();
        await StoreAsync(application, NewClient("HNT-01", null), NewClient("HNT-02", null));

        var codes = await application.ServiceProvider.GetRequiredService<IBlendClientRepository>().GetClientCodeArray();

        // Sorted because the query has no ORDER BY, so row order is not guaranteed.
        Assert.Equal(new[] { "HNT-01", "HNT-02" }, codes!.OrderBy(x => x));
    }

    [Fact]
    public async Task GetCountAsync_counts_the_records_that_match()
    {
        using var application = Start();
        // Only one record is both HNT-01 and qualified, so a count of 1 shows that both parts of
        // the predicate apply.
        await StoreAsync(application, NewRecord("HNT-01", true), NewRecord("HNT-01", false), NewRecord("HNT-02", true));

        var count = await application.ServiceProvider.GetRequiredService<IBlendRecordRepository>()
            .GetCountAsync(x => x.DeviceNo == "HNT-01" && x.IsQualified);

        Assert.Equal(1, count);
    }

    [Fact]
    public async Task All_entities_are_stored_in_prefixed_tables_and_read_back_whole()
    {
        using var application = Start();
        // The bill gets no id here: EF Core generates a Guid key when it is added, because Guid
        // keys are value-generated by convention.
        var bill = new BlendBill { Code = "TZ-01", ComponentCode = "QL", BetLev = "C30", ProdMete = 12.5, State = BlendBillState.InProgress, QualityState = BlendBillCheckState.Passed };
        var client = NewClient("HNT-01", new BlendClientGroup(Guid.NewGuid(), null, "G1", "一号站", null));
        client.ExtraProperties["Color"] = "red";
        // The int 2 goes through JSON and comes back as a JsonElement whose text is "2", which the
        // last assertion checks.
        var plan = new BlendMonthPlan(Guid.NewGuid(), null, new DateTime(2026, 12, 1), 3000, null, new ExtraPropertyDictionary { ["Shift"] = 2 });
        var record = NewRecord("HNT-01", true);
        var sourceId = Guid.NewGuid();
        // The record's key is set to sourceId, which the detail and close also carry, and the
        // final lookups find the record under that id.
        record.SetId(sourceId);
        var detail = new BlendDetail(Guid.NewGuid(), null, sourceId, "水泥", "C", 300, 301.5, 1, 0.5, 0.3, 0.2, BlendRecordState.Confirmed);
        var close = new BlendClose(Guid.NewGuid(), sourceId, DateTime.Now, "S1", "HNT-01", true, DateTime.Now, Guid.NewGuid(), "张三", "一工区", "超差", "复核", "合格", 1, null);
        await StoreAsync(application, bill, client, plan, record, detail, close);

        using var scope = application.ServiceProvider.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<BlendDbContext>();
        // The group is included because it was saved only through the client's navigation.
        foreach (var entity in new object[] { bill, client, client.Group!, plan, record, detail, close })
        {
            var type = entity.GetType();
            // The expected name is the prefix plus the class name plus "s"; for example,
            // BlendMonthPlan gives IcsBlendMonthPlans.
            Assert.Equal("Ics" + type.Name + "s", dbContext.Model.FindEntityType(type)!.GetTableName());
            // The cast assumes every entity here derives from Entity<Guid>.
            var stored = await dbContext.FindAsync(type, ((Entity<Guid>)entity).Id);
            Assert.NotNull(stored);
            // Only value-type and string properties are compared. Navigations and the
            // extra-property dictionaries are classes, so they are skipped here and the
            // dictionaries are checked separately below.
            foreach (var property in type.GetProperties().Where(p => !p.PropertyType.IsClass || p.PropertyType == typeof(string)))
            {
                Assert.Equal(property.GetValue(entity), property.GetValue(stored));
            }
        }
        Assert.NotNull(await dbContext.FindAsync<BlendRecord>(sourceId));
        // The stored value reads back as a JsonElement, so it is compared through ToString.
        Assert.Equal("red", (await dbContext.FindAsync<BlendClient>(client.Id))!.ExtraProperties["Color"]!.ToString());
        Assert.Equal("2", (await dbContext.FindAsync<BlendMonthPlan>(plan.Id))!.ExtraProperties["Shift"]!.ToString());
    }

    /// <summary>
    /// Initialize runs BlendTestModule's initialization, which creates the schema; the caller
    /// disposes the application.
    /// </summary>
    private static IAbpApplicationWithInternalServiceProvider Start()
    {
        var application = AbpApplicationFactory.Create<BlendTestModule>();
        application.Initialize();
        return application;
    }

    private static async Task StoreAsync(IAbpApplication application, params object[] entities)
    {
        // Disposing the scope discards the context that tracked these entities, so later reads
        // cannot see them through its cache.
        using var scope = application.ServiceProvider.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<BlendDbContext>();
        dbContext.AddRange(entities);
        await dbContext.SaveChangesAsync();
    }

    private static BlendClient NewClient(string deviceNo, BlendClientGroup? group)
    {
        // The group's id and object are passed together, or neither when the group is null.
        return new BlendClient(Guid.NewGuid(), null, group?.Id, group, "拌和站 " + deviceNo, deviceNo, 1, 2, 3, null, null, null, null, new ExtraPropertyDictionary());
    }

    private static BlendRecord NewRecord(string deviceNo, bool isQualified)
    {
        // Only the device number and isQualified vary between records; the other fields are fixed,
        // including the Input state.
        return new BlendRecord(Guid.NewGuid(), null, DateTime.Now, "S1", deviceNo, "日拌", "一号工程", "R-01", "桥墩", "C30",
            2, 1, DateTime.Now, "P.O 42.5", null, isQualified, false, default, Guid.Empty, "", null, null, null, BlendRecordState.Input, null);
    }
}
