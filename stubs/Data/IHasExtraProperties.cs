// Stand-in for ABP's IHasExtraProperties (Volo.Abp.Data, not served here).
namespace Volo.Abp.Data;

/// <summary>
/// An object that carries extension fields.
/// </summary>
public interface IHasExtraProperties
{
    ExtraPropertyDictionary ExtraProperties { get; }
}
