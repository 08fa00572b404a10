/*
 * Exercises the Repository against the seeded database: saving, reading, updating and deleting
 * rows, eager and lazy loading of related rows, raw SQL, nested transactions and no-tracking
 * queries. It also checks that every DbSet on the context can be queried. Writes are checked
 * through CountCodes and Read, which use their own context.
 */
using System.Collections;
using System.Linq;
using IxteLix.Web.Data;
using Xunit;

public class RepositoryTests : DatabaseTest
{
    [Fact]
    public void WritesAndReadsRows()
    {
        var codes = new[] { Code("E1 6AN", 1), Code("E1 7HT", 1) };
        // Add and AddRange save at once, so the separate count already sees all three rows.
        Repository.AddRange(codes);
        var code = Code("N1 9AL", 2);
        Repository.Add(code);
        Assert.Equal(3, CountCodes());

        // Add fills in the row's Id, which finds the row again; an unknown Id gives null rather
        // than throwing.
        Assert.Equal("N1 9AL", Repository.GetById<PostalCode>(code.Id).Code);
        Assert.Null(Repository.GetById<PostalCode>(99));
        // With a predicate, Get returns a matching row; without one, it returns any row.
        Assert.Equal("E1 7HT", Repository.Get<PostalCode>(c => c.Code.EndsWith("HT")).Code);
        Assert.NotNull(Repository.Get<PostalCode>());
        Assert.Equal(2, Repository.Set<PostalCode>().Count(c => c.DistrictId == 1));

        code.Code = "N1 0AA";
        // Update saves the change to the tracked entity, and the separate read sees it.
        Repository.Update(code);
        Assert.Equal("N1 0AA", Read<string>("SELECT Code FROM PostalCodes WHERE DistrictId = 2"));
        Repository.Delete(code);
        Assert.Equal(2, CountCodes());
        Repository.RemoveRange(codes);
        Assert.Equal(0, CountCodes());
    }

    [Fact]
    public void LoadsRelatedRows()
    {
        Repository.Add(Code("E1 6AN", 1));
        using var eager = new IxteLixDBEntities();
        // With lazy loading off, related rows are present only if Include loads them, whether it
        // is given several lambdas or one dotted string path.
        eager.Configuration.LazyLoadingEnabled = false;
        var other = new Repository(eager);
        var district = other.Set<PostalDistrict>().Include(d => d.PostalCodes, d => d.Region).Single(d => d.Id == 1);
        Assert.Equal("E1 6AN", district.PostalCodes.Single().Code);
        Assert.Equal("London", district.Region.Name);
        Assert.Equal("London", other.Set<PostalCode>().Include("PostalDistrict.Region").Single().PostalDistrict.Region.Name);

        using var lazy = new IxteLixDBEntities();
        // With lazy loading left on, PostalDistrict loads on first access.
        Assert.Equal("E1", new Repository(lazy).Get<PostalCode>().PostalDistrict.District);
    }

    [Fact]
    public void RunsRawSql()
    {
        // Arguments bind by position to @p0 and @p1.
        Repository.Execute("INSERT INTO PostalCodes (Code, DistrictId) VALUES (@p0, @p1)", "E1 6AN", 1);
        Assert.Equal("E1 6AN", Repository.Query<string>("SELECT Code FROM PostalCodes WHERE DistrictId = @p0", 1).Single());
    }

    [Fact]
    public void NestsTransactions()
    {
        var outer = (Repository.Transaction)Repository.BeginTransaction();
        // A second BeginTransaction while one is open returns the same object and raises
        // NestedLevel to 2.
        var inner = (Repository.Transaction)Repository.BeginTransaction();
        Assert.Same(outer, inner);
        Assert.Equal(2, inner.NestedLevel);
        var commits = 0;
        outer.TransactionCommited += (sender, e) => commits++;
        Repository.Add(Code("E1 6AN", 1));
        // Committing the inner level saves nothing and fires no event, so the row stays out of the
        // database.
        inner.Commit();
        inner.Dispose();
        Assert.Equal(0, commits);
        Assert.Equal(0, CountCodes());
        // Only the outermost Commit reaches the database and fires TransactionCommited once.
        outer.Commit();
        outer.Dispose();
        Assert.Equal(1, commits);
        Assert.Equal(1, CountCodes());

        // Once disposed, the next call starts a fresh transaction at level 1.
        var next = (Repository.Transaction)Repository.BeginTransaction();
        Assert.NotSame(outer, next);
        Assert.Equal(1, next.NestedLevel);
        var rolledBack = false;
        next.TransactionRollbacked += (sender, e) => rolledBack = true;
        Repository.Add(Code("N1 9AL", 2));
        // Rollback fires TransactionRollbacked and discards the N1 row, so the count stays 1.
        next.Rollback();
        next.Dispose();
        Assert.True(rolledBack);
        Assert.Equal(1, CountCodes());
    }

    [Fact]
    public void SetNoTrackingFiltersAndTracksNothing()
    {
        Repository.AddRange(new[] { Code("E1 6AN", 1), Code("N1 9AL", 2) });
        using var fresh = new IxteLixDBEntities();
        var other = new Repository(fresh);
        // Both the unfiltered and filtered forms read rows without attaching them, so the change
        // tracker of the fresh context stays empty.
        Assert.Equal(2, other.SetNoTracking<PostalCode>().ToList().Count);
        Assert.Equal("N1 9AL", other.SetNoTracking<PostalCode>(c => c.DistrictId == 2).ToList().Single().Code);
        Assert.Empty(fresh.ChangeTracker.Entries());
    }

    [Fact]
    public void EveryDbSetAnswersAQuery()
    {
        // Finds the 42 DbSet properties by reflection; each set's query must run without throwing,
        // whether or not it holds rows.
        var sets = typeof(IxteLixDBEntities).GetProperties().Where(p => p.PropertyType.Name == "DbSet`1").ToList();
        Assert.Equal(42, sets.Count);
        Assert.All(sets, set => ((IEnumerable)set.GetValue(Context)).Cast<object>().Any());
    }
}
