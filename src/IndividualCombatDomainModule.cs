using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.IndividualCombat;

/// <summary>
/// Depends on the shared module so its localization resource and settings names are available.
/// </summary>
[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(IndividualCombatDomainSharedModule)
)]
public class IndividualCombatDomainModule : AbpModule
{
    
}
