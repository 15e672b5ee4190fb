// Stand-in for ABP's ExtraPropertyDictionary (Volo.Abp.Data, not served here).
using System.Collections.Generic;

namespace Volo.Abp.Data;

/// <summary>
/// Extension fields by name.
/// </summary>
public class ExtraPropertyDictionary : Dictionary<string, object?>
{
}
