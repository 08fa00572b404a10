/*
 * Recreates the database tables, seeds one region, two districts under it and one postcode in each
 * through the repository, then prints each district with its region's name and its postcodes.
 */
using System;
using System.Linq;
using IxteLix.Web.Data;

using var context = new IxteLixDBEntities();
StandInDatabase.Create(context);
var repository = new Repository(context);
repository.Add(new Region { Name = "Greater London" });
repository.AddRange(new[] { new PostalDistrict { Id = 1, District = "E1", RegionId = 1 }, new PostalDistrict { Id = 2, District = "N1", RegionId = 1 } });
repository.AddRange(new[] { new PostalCode { Code = "E1 6AN", DistrictId = 1 }, new PostalCode { Code = "N1 9AL", DistrictId = 2 } });

foreach (var district in repository.Set<PostalDistrict>().Include(d => d.PostalCodes).ToList())
{
    Console.WriteLine($"{district.District} ({district.Region.Name}): {string.Join(", ", district.PostalCodes.Select(c => c.Code))}");
}
