/*
 * xUnit tests that start the IndividualCombatDomainModule application with telemetry turned off.
 * One test checks the DefaultPosition setting's default value and that both of its texts resolve.
 * The other points the IndividualCombat connection string at a new temporary database file and
 * stores positions for two devices. It then checks per-device, per-day listing, the ordering and
 * the stored Ids.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Settings;
using Xunit;
using Zalvotia.Ics.IndividualCombat.EntityFrameworkCore;
using Zalvotia.Ics.IndividualCombat.Records;
using Zalvotia.Ics.IndividualCombat.Settings;

namespace Zalvotia.Ics.IndividualCombat;

public class IndividualCombatTests
{
    /// <summary>
    /// The telemetry switch is appended after the caller's arguments, so every test application
    /// starts with it.
    /// </summary>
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
        // ResourceNotFound stays false only when the localizer found a text for the name.
        Assert.False(setting.DisplayName.Localize(localizer).ResourceNotFound);
        Assert.False(setting.Description.Localize(localizer).ResourceNotFound);
    }

    [Fact]
    public async Task Positions_AreListedPerDeviceWithinTheTimeRange()
    {
        // The GUID file name gives each run its own empty database, so no rows carry over between
        // runs.
        var database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        using var application = await StartAsync($"--ConnectionStrings:IndividualCombat=Data Source={database}");
        var services = application.ServiceProvider;
        services.GetRequiredService<IndividualCombatDbContext>().Database.EnsureCreated();
        var repository = services.GetRequiredService<IIndividualCombatPositionRepository>();
        var day = new DateTime(2026, 12, 13);

        await repository.InsertAsync("A", new IndividualCombatPosition(0, 113.2, 23.1, day.AddHours(9)));
        await repository.InsertAsync("B", new IndividualCombatPosition(0, 114.0, 22.5, day.AddHours(9)));
        // Inserted after the 9:00 record, so the expected order below proves the query sorts by
        // RecordTime.
        await repository.InsertAsync("A", new IndividualCombatPosition(0, 113.3, 23.2, day.AddHours(8)));
        // This record sits at the next midnight, one tick past the end bound used below, so it is
        // left out.
        await repository.InsertAsync("A", new IndividualCombatPosition(0, 113.4, 23.3, day.AddDays(1)));

        var positions = await repository.GetListAsync("A", day, day.AddDays(1).AddTicks(-1));
        Assert.Equal([day.AddHours(8), day.AddHours(9)], positions.Select(p => p.RecordTime));
        // Each Id is checked to equal the Unix seconds of its record time, even though 0 was
        // passed on insert.
        Assert.All(positions, p => Assert.Equal(new DateTimeOffset(p.RecordTime).ToUnixTimeSeconds(), p.Id));
        // Here the end bound is the next midnight itself, but device B has only its 9:00 record,
        // so exactly one position comes back.
        Assert.Equal(114.0, Assert.Single(await repository.GetListAsync("B", day, day.AddDays(1))).Lng);
        File.Delete(database);
    }
}
