// Stand-in for the WhereIf extension of the maker's DALTATO.ExtensionMethods and
// SST.ExtensionMethods libraries, which no package registry serves. Written from its callers:
// the filter applies only when the condition holds.
using System;
using System.Linq;
using System.Linq.Expressions;

namespace DALTATO.ExtensionMethods
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> source, bool condition, Expression<Func<T, bool>> predicate)
            => condition ? source.Where(predicate) : source;
    }
}

namespace SST.ExtensionMethods
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> source, bool condition, Expression<Func<T, bool>> predicate)
            => DALTATO.ExtensionMethods.QueryableExtensions.WhereIf(source, condition, predicate);
    }
}
