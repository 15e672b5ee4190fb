using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Blend.EntityFrameworkCore;

namespace Zalvotia.Ics.Blend;

/// <summary>
/// The tests' application module: it loads the Blend module as an application would, on an
/// in-memory SQLite database of its own.
/// </summary>
[DependsOn(typeof(BlendDomainModule))]
public class BlendTestModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        context.Services.AddSingleton(connection);
        context.Services.AddDbContext<BlendDbContext>(options => options.UseSqlite(connection));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<BlendDbContext>().Database.EnsureCreated();
    }
}
