/*
 * Implements IRepository over an Entity Framework 6 DbContext and saves after every add, update
 * and delete, so each of those calls is its own SaveChanges. BeginTransaction opens a database
 * transaction on the context. Nested callers get back the same Transaction object, and NestedLevel
 * counts how deep they are. Commit commits, and Dispose releases the database transaction, only
 * when the depth is back to one.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Linq.Expressions;

    public class Repository : IRepository
    {
        private readonly DbContext _context;
        /// <summary>
        /// Holds the last transaction opened here; it is reused while not disposed, so nested
        /// callers share one database transaction.
        /// </summary>
        private Transaction _transaction;
        public Repository(IxteLixDBEntities context)
        {
            _context = context;
        }

        public T GetById<T>(int id) where T : class
        {
            // Find checks entities the context already tracks before it queries the database, and
            // returns null when no row has the key.
            return _context.Set<T>().Find(id);
        }

        public T Get<T>(Expression<Func<T, bool>> expression = null) where T : class
        {
            if (expression != null)
            {
                return Set<T>().FirstOrDefault(expression);
            }

            return Set<T>().FirstOrDefault();
        }

        public IQueryable<T> Set<T>() where T : class
        {
            return _context.Set<T>().AsQueryable();
        }

        public IQueryable<T> SetNoTracking<T>(Expression<Func<T, bool>> expression = null) where T : class
        {
            // This returns untracked entities, so changes to them are not saved unless they go
            // through Update.
            if (expression != null)
            {
                return _context.Set<T>().AsNoTracking().Where(expression);
            }

            return _context.Set<T>().AsNoTracking().AsQueryable();
        }

        public void Add<T>(T obj) where T : class
        {
            _context.Set<T>().Add(obj);
            // The save happens at once and runs inside any transaction already open on this
            // context, so the insert stays pending until that transaction commits or rolls back.
            SaveChanges();
        }

        public void AddRange<T>(IEnumerable<T> objRange) where T : class
        {
            _context.Set<T>().AddRange(objRange);
            SaveChanges();
        }

        public void Update<T>(T obj) where T : class
        {
            // Setting the state to Modified attaches a detached object and flags every property as
            // changed, so the save writes all columns, including any the caller left at default
            // values.
            _context.Entry(obj).State = EntityState.Modified;
            SaveChanges();
        }

        public void Delete<T>(T obj) where T : class
        {
            // Setting the state to Deleted attaches the object if needed; the key identifies the
            // row to delete.
            _context.Entry(obj).State = EntityState.Deleted;
            SaveChanges();
        }

        public void RemoveRange<T>(IEnumerable<T> objRange) where T : class
        {
            _context.Set<T>().RemoveRange(objRange);
            SaveChanges();
        }
        public IQueryable<T> Query<T>(string sql, params object[] parameters)
        {
            // The context does not track SqlQuery results, and AsQueryable only wraps them, so any
            // further LINQ operators run in memory after the SQL has run.
            return _context.Database.SqlQuery<T>(sql, parameters).AsQueryable();
        }        

        public void Execute(string sql, params object[] parameters)
        {
            _context.Database.ExecuteSqlCommand(sql, parameters);
        }

        private void SaveChanges()
        {
            _context.SaveChanges();
        }

        public object BeginTransaction()
        {
            // A live transaction is reused and its depth raised. Trace: the first call gives level
            // 1 and a nested call gives level 2; once the outer Dispose sets IsDisposed, the next
            // call opens a new transaction.
            if (_transaction != null && !_transaction.IsDisposed)
            {
                _transaction.NestedLevel++;
            }
            else
            {
                _transaction = new Transaction(_context);
            }

            return _transaction;
        }

        public class Transaction : IDisposable
        {
            DbContextTransaction _dbTransaction;

            public int NestedLevel { get; set; } = 1;
            public Transaction(DbContext context)
            {
                _dbTransaction = context.Database.BeginTransaction();
            }

            public event EventHandler TransactionCommited;
            public event EventHandler TransactionRollbacked;

            public bool IsDisposed { get; set; }

            public void Commit()
            {
                // Commit does nothing at a nested level. The outer Commit takes effect only after
                // every inner scope has called Dispose and brought NestedLevel back to 1, so inner
                // Dispose calls must come before the outer Commit.
                if (NestedLevel == 1)
                {
                    _dbTransaction.Commit();
                    TransactionCommited?.Invoke(this, null);
                }
            }

            public void Rollback()
            {
                // Rollback ignores NestedLevel, so a rollback at any depth rolls back the whole
                // database transaction at once.
                _dbTransaction.Rollback();
                TransactionRollbacked?.Invoke(this, null);
            }

            public void Dispose()
            {
                // Only the outermost Dispose releases the database transaction and marks the
                // wrapper disposed; a deeper Dispose just lowers the count.
                if (NestedLevel == 1)
                {
                    _dbTransaction.Dispose();
                    IsDisposed = true;
                }
                else
                {
                    NestedLevel--;
                }
            }
        }
    }
}
