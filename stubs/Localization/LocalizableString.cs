// Stand-in for ABP's LocalizableString (Volo.Abp.Localization, not served here); it localizes
// through Microsoft.Extensions.Localization, which ABP core registers.
using System;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

/// <summary>
/// A text named in a resource, localized when it is shown.
/// </summary>
public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}
