/*
 * Registers the module's EF Core database context on SQLite, after the ABP DDD domain module and
 * the shared domain module it depends on.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Domain;
using Volo.Abp.Modularity;
using Zalvotia.Ics.IndividualCombat.EntityFrameworkCore;

namespace Zalvotia.Ics.IndividualCombat;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(IndividualCombatDomainSharedModule)
)]
public class IndividualCombatDomainModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection string is looked up by the IndividualCombat key once, at registration,
        // and the lambda below captures that value for every context it configures.
        var connectionString = context.Services.GetConfiguration().GetConnectionString(IndividualCombatDbProperties.ConnectionStringName);
        context.Services.AddDbContext<IndividualCombatDbContext>(options => options.UseSqlite(connectionString));
    }
}
