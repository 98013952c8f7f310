// Stand-in for the maker's DALTATO.Integration library, which no package registry serves: the
// client of the ERP's internal integration services. The controllers only receive it and hand it
// to their base class, so it has no members here.
namespace DALTATO.Integration
{
    public interface IIntegrationManagerForCore
    {
    }

    public class IntegrationManagerForCore : IIntegrationManagerForCore
    {
    }
}
