/*
 * Starts an ABP application from BlendExampleModule, prints the loaded modules and the cement
 * display setting's definition, then rebuilds the SQLite database and seeds two clients and three
 * records in one scope. It reads them back through the repositories in a second scope. The
 * DbContext is scoped, so that second scope gets a new context and its reads go to the database,
 * not to instances the seeding context still tracks.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Data;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Settings;
using Zalvotia.Ics.Blend.Clients;
using Zalvotia.Ics.Blend.EntityFrameworkCore;
using Zalvotia.Ics.Blend.Enums;
using Zalvotia.Ics.Blend.Example;
using Zalvotia.Ics.Blend.Records;
using Zalvotia.Ics.Blend.Settings;
using static Zalvotia.Ics.SettingUi.Settings.SettingUiSettingDefinitionContextExtensions;

// The base path is where ABP looks for the configuration files that hold the connection string, so
// the output folder is used rather than the current directory.
using var application = AbpApplicationFactory.Create<BlendExampleModule>(options =>
    options.Configuration.BasePath = AppContext.BaseDirectory);
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

// Get throws when no registered provider defines a setting of this name.
var setting = application.ServiceProvider.GetRequiredService<ISettingDefinitionManager>()
    .Get(BlendSettings.ShowBlendRecordCement);
var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
// The indexers throw KeyNotFoundException unless the definition was added through
// AddCheckboxSettingDefinition, and the ! assumes a display name was given.
Console.WriteLine($"Setting {setting.Name}: default {setting.DefaultValue}, group {setting.Properties[GroupProperty]}, " +
    $"type {setting.Properties[TypeProperty]}, display name {setting.DisplayName!.Localize(localizerFactory)}");

using (var scope = application.ServiceProvider.CreateScope())
{
    var dbContext = scope.ServiceProvider.GetRequiredService<BlendDbContext>();
    // EnsureCreated alone leaves an existing database as it is, so without the delete, earlier
    // runs' rows would add to the counts printed below.
    dbContext.Database.EnsureDeleted();
    dbContext.Database.EnsureCreated();
    // The group is not added on its own: EF Core inserts it because the HNT-02 client refers to
    // it.
    var group = new BlendClientGroup(Guid.NewGuid(), null, "G01", "一号拌和站", null);
    dbContext.AddRange(
        NewClient("HNT-01", null),
        NewClient("HNT-02", group),
        NewRecord("HNT-01", "R-001"),
        NewRecord("HNT-02", "R-002"),
        NewRecord("HNT-02", "R-003"));
    dbContext.SaveChanges();
}

using (var scope = application.ServiceProvider.CreateScope())
{
    var clients = scope.ServiceProvider.GetRequiredService<IBlendClientRepository>();
    // Include in the repository loads the group, so its name prints; HNT-01 would print an empty
    // group.
    var client = await clients.GetAsync("HNT-02");
    Console.WriteLine($"Client HNT-02: {client.Name}, group {client.Group?.Name}");
    // The fallback only matters for the nullable return type; the shown repository returns an
    // empty array when there are no clients.
    Console.WriteLine($"Client codes: {string.Join(", ", await clients.GetClientCodeArray() ?? [])}");
    var records = scope.ServiceProvider.GetRequiredService<IBlendRecordRepository>();
    // HNT-02 has two seeded records, R-002 and R-003, so this prints 2.
    Console.WriteLine($"Records of HNT-02: {await records.GetCountAsync(x => x.DeviceNo == "HNT-02")}");
    try
    {
        // No client HNT-99 was seeded, so this throws and the handler below prints the exception's
        // message.
        await clients.GetAsync("HNT-99");
    }
    catch (EntityNotFoundException exception)
    {
        Console.WriteLine($"Client HNT-99: {exception.Message}");
    }
}

application.Shutdown();

// The foreign key and the navigation come from the same group, or are both null.
static BlendClient NewClient(string deviceNo, BlendClientGroup? group) =>
    new(Guid.NewGuid(), null, group?.Id, group, "拌和机 " + deviceNo, deviceNo, 1, 2, 3, null, null, null, null, new ExtraPropertyDictionary());

static BlendRecord NewRecord(string deviceNo, string code) =>
    new(Guid.NewGuid(), null, DateTime.Now, code, deviceNo, "日拌", "一号工程", code, "桥墩", "C30",
        2, 1, DateTime.Now, "P.O 42.5", null, true, false, default, Guid.Empty, "", null, null, null, BlendRecordState.Input, null);
