using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.IndividualCombat;
using Zalvotia.Ics.IndividualCombat.Settings;

using var application = await AbpApplicationFactory.CreateAsync<IndividualCombatDomainModule>();
await application.InitializeAsync();
var services = application.ServiceProvider;

var setting = await services.GetRequiredService<ISettingDefinitionManager>().GetAsync(IndividualCombatSettings.DefaultPosition);
var localizer = services.GetRequiredService<IStringLocalizerFactory>();
Console.WriteLine(setting.DisplayName.Localize(localizer));
Console.WriteLine(setting.Description.Localize(localizer));
Console.WriteLine(setting.DefaultValue);
