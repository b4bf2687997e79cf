// Stand-in for Volo.Abp.Ddd.Domain's IRepository.
namespace Volo.Abp.Domain.Repositories;

public interface IRepository
{
}
