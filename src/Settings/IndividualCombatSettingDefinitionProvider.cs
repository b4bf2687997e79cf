/*
 * Registers a single setting, the default position, with a localized name and description. The
 * setting is visible to clients, inherited across setting levels and stored unencrypted.
 */
using Zalvotia.Ics.IndividualCombat.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.IndividualCombat.Settings;

public class IndividualCombatSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
        context.Add(
            new SettingDefinition(
                IndividualCombatSettings.DefaultPosition,
                defaultValue: "23,113,13",
                displayName: L("Settings:DefaultPositionDisplayName"),
                description: L("Settings:DefaultPositionDescription"),
                isVisibleToClients: true,
                isInherited: true,
                isEncrypted: false)
           
        );
    }
    
    private static LocalizableString L(string name)
    {
        // Builds a localizable reference to a key in IndividualCombatResource, resolved to text
        // when it is displayed, not when it is defined.
        return LocalizableString.Create<IndividualCombatResource>(name);
    }
}
