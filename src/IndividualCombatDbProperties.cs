
/*
 * Shared column length limits, table prefix, optional schema and connection-string key, used by
 * the module's entities and database setup.
 */
namespace Zalvotia.Ics.IndividualCombat;

public static class IndividualCombatDbProperties
{
    public const int MaxLength_Code = 64;
    public const int MaxLength_Name = 512;
    public const int MaxLength_Text = 2048;
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;

    public const string ConnectionStringName = "IndividualCombat";
}
