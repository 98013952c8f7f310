// Stand-in for the maker's SST.ArchitectureBase.IRepositories library, which no package registry
// serves. Written from its callers: the write members every domain repository implements.
namespace SST.ArchitectureBase.IRepositories
{
    public interface IDomainRepository<TEntity>
    {
        void Add(TEntity entity);
        void Edit(TEntity entity);
        void Remove(TEntity entity);
    }
}
