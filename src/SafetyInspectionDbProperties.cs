/*
 * Shared persistence settings for the module: table prefix, optional schema, connection string
 * name, and string length limits used by entity attributes.
 */
namespace Zalvotia.Ics.SafetyInspection;

public static class SafetyInspectionDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;

    public const string ConnectionStringName = "SafetyInspection";

    public const int MaxLength_Code = 64;

    public const int MaxLength_Name = 1024;
}
