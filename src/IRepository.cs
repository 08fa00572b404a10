/*
 * Declares generic data access over entity classes: single lookups, queryable sets with or without
 * change tracking, add, update and delete, and raw SQL through Query and Execute. BeginTransaction
 * returns object, so callers cast it to the implementation's transaction type before they commit
 * or dispose it.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;

    public interface IRepository
    {
        T GetById<T>(int id) where T : class;
        /// <summary>
        /// With no expression, the implementation returns the first row of the set in no fixed
        /// order, or null when the set is empty.
        /// </summary>
        T Get<T>(Expression<Func<T, bool>> expression = null) where T : class;
        IQueryable<T> Set<T>() where T : class;
        void Add<T>(T obj) where T : class;
        void AddRange<T>(IEnumerable<T> objRange) where T : class;
        void Update<T>(T obj) where T : class;
        void Delete<T>(T obj) where T : class;
        void RemoveRange<T>(IEnumerable<T> objRange) where T : class;
        IQueryable<T> Query<T>(string sql, params object[] parameters);
        void Execute(string sql, params object[] parameters);
        /// <summary>
        /// Returns untracked entities, filtered by the expression when one is given.
        /// </summary>
        IQueryable<T> SetNoTracking<T>(Expression<Func<T, bool>> expression = null) where T : class;
        object BeginTransaction();
    }
}
