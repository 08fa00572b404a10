/*
 * Extension methods that apply several eager-loading includes to a query in one call. They call
 * EF6's QueryableExtensions.Include once per path and return the extended query.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace IxteLix.Web.Data
{
    public static class RepositoryExtensions
    {
        /// <summary>
        /// A null array leaves the query unchanged. Each lambda, for example x =&gt; x.Company,
        /// adds one include path; the string overload below does the same with dotted property
        /// paths.
        /// </summary>
        public static IQueryable<T> Include<T>
        (this IQueryable<T> query, params Expression<Func<T, object>>[] includes) where T : class
        {
            if (includes != null)
                foreach (var include in includes)
                    query = QueryableExtensions.Include(query, include);

            return query;
        }

        public static IQueryable<T> Include<T>
            (this IQueryable<T> query, params string[] includes) where T : class
        {
            if (includes != null)
                foreach (var include in includes)
                    query = QueryableExtensions.Include(query, include);

            return query;
        }
    }
}
