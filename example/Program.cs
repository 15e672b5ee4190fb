using System;
using Volo.Abp;
using Zalvotia.Ics.Blend.Example;

using var application = AbpApplicationFactory.Create<BlendExampleModule>();
application.Initialize();

Console.WriteLine("Modules loaded:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

application.Shutdown();
