namespace Zalvotia.Ics.Blend;

public static class BlendDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public const string ConnectionStringName = "Blend";

    /// <summary>
    /// Column length limits shared by the entities' MaxLength attributes and the mappings; a column
    /// of another kind or size keeps its own literal.
    /// </summary>
    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 512;
    public const int MaxLength_Text = 1024;

    public static string DbSchema { get; set; } = null;
}
