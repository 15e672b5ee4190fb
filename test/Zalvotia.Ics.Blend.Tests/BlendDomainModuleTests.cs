/*
 * Starts the test application and checks that loading BlendDomainModule also loads the DDD domain,
 * shared and setting-UI modules, directly or through other modules.
 */
using System.Linq;
using Volo.Abp;
using Volo.Abp.Domain;
using Xunit;
using Zalvotia.Ics.SettingUi;

namespace Zalvotia.Ics.Blend;

public class BlendDomainModuleTests
{
    [Fact]
    public void Application_starts_with_the_modules_blend_depends_on()
    {
        using var application = AbpApplicationFactory.Create<BlendTestModule>();
        application.Initialize();

        // Contains checks membership only, so the test does not depend on the order in which
        // modules load.
        var modules = application.Modules.Select(m => m.Type).ToList();
        Assert.Contains(typeof(BlendDomainModule), modules);
        Assert.Contains(typeof(AbpDddDomainModule), modules);
        Assert.Contains(typeof(BlendDomainSharedModule), modules);
        Assert.Contains(typeof(SettingUiDomainModule), modules);

        application.Shutdown();
    }
}
