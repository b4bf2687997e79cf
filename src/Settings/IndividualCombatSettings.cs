namespace Zalvotia.Ics.IndividualCombat.Settings;


public static class IndividualCombatSettings
{
    /// <summary>
    /// Every setting name starts with this prefix, so renaming it changes stored setting keys.
    /// </summary>
    private const string Prefix = "Ics.";

    /// <summary>
    /// Parent group setting name.
    /// </summary>
    public const string GroupName = $"{Prefix}IndividualCombat";    
    
    /// <summary>
    /// Default position setting name.
    /// </summary>
    public const string DefaultPosition = $"{Prefix}IndividualCombat.DefaultPosition";
}
