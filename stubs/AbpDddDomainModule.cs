// Stand-in for Volo.Abp.Ddd.Domain's module.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
