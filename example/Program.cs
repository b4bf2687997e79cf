/*
 * Starts the IndividualCombatDomainModule application, prints the localized display name,
 * description and default value of the DefaultPosition setting, then stores one position from the
 * command line and lists that device's positions for the record's day. The arguments are the
 * device number, the longitude, the third constructor value and the record time.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Zalvotia.Ics.IndividualCombat;
using Zalvotia.Ics.IndividualCombat.EntityFrameworkCore;
using Zalvotia.Ics.IndividualCombat.Records;
using Zalvotia.Ics.IndividualCombat.Settings;

using var application = await AbpApplicationFactory.CreateAsync<IndividualCombatDomainModule>();
await application.InitializeAsync();
var services = application.ServiceProvider;

var setting = await services.GetRequiredService<ISettingDefinitionManager>().GetAsync(IndividualCombatSettings.DefaultPosition);
var localizer = services.GetRequiredService<IStringLocalizerFactory>();
Console.WriteLine(setting.DisplayName.Localize(localizer));
Console.WriteLine(setting.Description.Localize(localizer));
Console.WriteLine(setting.DefaultValue);

// The schema is created from the model when the database does not exist yet, so the insert below
// has a table to write to.
services.GetRequiredService<IndividualCombatDbContext>().Database.EnsureCreated();
var repository = services.GetRequiredService<IIndividualCombatPositionRepository>();
var recordTime = DateTime.Parse(args[3]);
await repository.InsertAsync(args[0], new IndividualCombatPosition(0, double.Parse(args[1]), double.Parse(args[2]), recordTime));
// The range runs from the record's midnight to one tick before the next midnight, and both bounds
// are inclusive, so 13 December 09:00 lists 00:00:00 through 23:59:59.9999999.
foreach (var position in await repository.GetListAsync(args[0], recordTime.Date, recordTime.Date.AddDays(1).AddTicks(-1)))
{
    Console.WriteLine($"{position.Id} {position.RecordTime:yyyy-MM-dd HH:mm:ss} {position.Lng} {position.Lat}");
}
