using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.IndividualCombat.Settings;

namespace Zalvotia.Ics.IndividualCombat;

public class IndividualCombatTests
{
    private static async Task<IAbpApplicationWithInternalServiceProvider> StartAsync(params string[] args)
    {
        var application = await AbpApplicationFactory.CreateAsync<IndividualCombatDomainModule>(options =>
            options.Configuration.CommandLineArgs = [.. args, "--Abp:Telemetry:IsEnabled=false"]);
        await application.InitializeAsync();
        return application;
    }

    [Fact]
    public async Task DefaultPosition_IsDefinedWithLocalizedTexts()
    {
        using var application = await StartAsync();
        var services = application.ServiceProvider;
        var setting = await services.GetRequiredService<ISettingDefinitionManager>().GetAsync(IndividualCombatSettings.DefaultPosition);
        var localizer = services.GetRequiredService<IStringLocalizerFactory>();

        Assert.Equal("23,113,13", setting.DefaultValue);
        Assert.False(setting.DisplayName.Localize(localizer).ResourceNotFound);
        Assert.False(setting.Description.Localize(localizer).ResourceNotFound);
    }
}
