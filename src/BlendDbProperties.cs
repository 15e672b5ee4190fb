namespace Zalvotia.Ics.Blend;

public static class BlendDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public const string ConnectionStringName = "Blend";

    /// <summary>
    /// Column length limits shared by the mappings; the entities' own MaxLength attributes use
    /// their own literal sizes.
    /// </summary>
    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 512;
    public const int MaxLength_Text = 1024;

    public static string DbSchema { get; set; } = null;
}
