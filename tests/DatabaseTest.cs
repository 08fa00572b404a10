using System;
using System.Linq;
using IxteLix.Web.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a freshly created database holding a region and three districts.
public abstract class DatabaseTest : IDisposable
{
    protected readonly IxteLixDBEntities Context = new IxteLixDBEntities();
    protected readonly Repository Repository;

    protected DatabaseTest()
    {
        StandInDatabase.Create(Context);
        Repository = new Repository(Context);
        Repository.Add(new Region { Name = "London" });
        Repository.AddRange(new[]
        {
            new PostalDistrict { Id = 1, District = "E1", RegionId = 1 },
            new PostalDistrict { Id = 2, District = "N1", RegionId = 1 },
            new PostalDistrict { Id = 3, District = "SW1" },
        });
    }

    /// <summary>
    /// Reads through a second context, so only what has reached the database is seen.
    /// </summary>
    protected static T Read<T>(string sql)
    {
        using var other = new IxteLixDBEntities();
        return other.Database.SqlQuery<T>(sql).Single();
    }

    protected static PostalCode Code(string code, int district) => new PostalCode { Code = code, DistrictId = district };

    protected static int CountCodes() => Read<int>("SELECT COUNT(*) FROM PostalCodes");

    public void Dispose() => Context.Dispose();
}
