namespace Zalvotia.Ics.Blend.Localization;

/// <summary>
/// Blend 本地化资源：its texts are in BlendResource.resx beside this file.
/// </summary>
public class BlendResource
{
}
