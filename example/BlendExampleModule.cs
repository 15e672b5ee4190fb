using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Blend.EntityFrameworkCore;

namespace Zalvotia.Ics.Blend.Example;

/// <summary>
/// The example application's module: it loads the Blend module and gives it a SQLite database,
/// from the connection string named BlendDbProperties.ConnectionStringName.
/// </summary>
[DependsOn(typeof(BlendDomainModule))]
public class BlendExampleModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var connectionString = context.Services.GetConfiguration().GetConnectionString(BlendDbProperties.ConnectionStringName);
        context.Services.AddDbContext<BlendDbContext>(options => options.UseSqlite(connectionString));
    }
}
