/*
 * Checks the context's report procedures against a small fixed fleet. The constructor adds the
 * lookup rows for brands, manufacturers, electric types and ownership types, then nine vehicles
 * spread over the three districts that DatabaseTest seeds. Each test compares formatted result
 * rows with totals worked out by hand from that fleet, in some cases after adding the rows a
 * report joins to. The expected strings assume the lookup rows get Ids 1, 2, 3 in the order they
 * are added.
 */
using System;
using System.Linq;
using IxteLix.Web.Data;
using Xunit;

public class ReportTests : DatabaseTest
{
    /// <summary>
    /// By position, brand and manufacturer 1 are Model 3 and Tesla, 2 Leaf and Nissan, 3 Golf and
    /// VW; electric type 1 is BEV, 2 Petrol; ownership 1 is Private, 2 Company.
    /// </summary>
    public ReportTests()
    {
        foreach (var name in new[] { "Model 3", "Leaf", "Golf" }) Repository.Add(new VehicleBrand { Name = name });
        foreach (var name in new[] { "Tesla", "Nissan", "VW" }) Repository.Add(new VehicleManufacturer { Name = name });
        foreach (var name in new[] { "BEV", "Petrol" }) Repository.Add(new VehicleElectrictType { Name = name });
        foreach (var name in new[] { "Private", "Company" }) Repository.Add(new VehicleOwnerShipType { Name = name });
        // district, make (brand and manufacturer), ownership, electric, registration year
        Repository.AddRange(new[]
        {
            Vehicle(1, 1, 1, true, 2020), Vehicle(1, 1, 2, true, 2021), Vehicle(1, 2, 1, true, 2021),
            Vehicle(1, 3, 1, false, 2019), Vehicle(2, 3, 1, false, 2021), Vehicle(2, 3, 2, false, 2021),
            Vehicle(2, 2, 1, true, 2020), Vehicle(3, 1, 2, true, 2021), Vehicle(3, 3, 2, false, 2020),
        });
    }

    /// <summary>
    /// Uses one make Id for both brand and manufacturer, so make 2 is always a Nissan Leaf;
    /// electric vehicles get type 1 and a battery of 60, all others type 2 and no battery.
    /// </summary>
    static Vehicle Vehicle(int district, int make, int ownership, bool electric, int year) => new Vehicle
    {
        PostalDistrictId = district, BrandId = make, ManufacturerId = make, OwnerShipTypeId = ownership,
        VehicleElectrictTypeId = electric ? 1 : 2, BatterySize = electric ? 60m : (decimal?)null, RegisterDate = new DateTime(year, 6, 1),
    };

    [Fact]
    public void CountsVehicles()
    {
        // E1 holds four of the nine vehicles, N1 three and SW1 two, listed largest first.
        Assert.Equal(new[] { "4 E1", "3 N1", "2 SW1" }, Context.GetVehiclesGroupedByDistrict().Select(r => $"{r.Total} {r.District}"));
        // Only districts 1 and 3 count: their six vehicles split into four of type 1 and two of
        // type 2.
        Assert.Equal(new[] { "4 1", "2 2" }, Context.GetVehiclesByDistricts("1,3").Select(r => $"{r.Total} {r.VehicleElectrictTypeId}"));
        Assert.Equal(new[] { "5 BEV", "4 Petrol" }, Context.VehicleByElectricTypeCount().Select(r => $"{r.Total} {r.Name}"));
        // Counts per year, not running totals: one in 2019, three in 2020, five in 2021.
        Assert.Equal(new[] { "2019 1", "2020 3", "2021 5" }, Context.MarketGrowthVehicles().Select(r => $"{r.YEAR} {r.TotalVehicles}"));

        // Site 1 reaches districts 1 and 3 in segment 1, and district 1 again in segment 2.
        Repository.AddRange(new[] { (1, 1), (1, 3), (2, 1) }.Select(l => new SiteDriveTimeDistrict { SiteId = 1, SegmentMinuteId = l.Item1, DistrictId = l.Item2 }));
        // N1 has no drive-time row and is absent; E1 shows 4 vehicles with 3 electric, SW1 2 with
        // 1, and E1 appears only once.
        Assert.Equal(new[] { "E1 4 3", "SW1 2 1" }, Context.GetVehiclesByPostalDistrictsWithinDriveTime(1, 1).Select(r => $"{r.Name} {r.Column1} {r.TotalEv}"));

        // With no CarsByDistrict rows the total is a single null, not zero.
        Assert.Null(Context.TotalLatestCarsUk().Single());
        Repository.AddRange(new[] { (2020, 4, 100), (2021, 1, 120), (2021, 1, 80), (2020, 3, 50) }
            .Select(c => new CarsByDistrict { DistrictId = 1, Year = c.Item1, Quarter = (byte)c.Item2, Count = c.Item3 }));
        // Only the latest year and quarter count: 2021 Q1 gives 120 + 80 = 200, while 2020's 100
        // and 50 are left out.
        Assert.Equal(200, Context.TotalLatestCarsUk().Single());
    }

    [Fact]
    public void FindsPostcodesWithinDistance()
    {
        // 0.009 degrees of latitude are about 1,000 metres.
        Repository.AddRange(new[]
        {
            new PostalCode { Code = "E1 6AN", Lat = 51.5m, Long = -0.1m, DistrictId = 1 },
            new PostalCode { Code = "N1 9AL", Lat = 51.509m, Long = -0.1m, DistrictId = 2 },
            new PostalCode { Code = "SW1 1AA", Lat = 51.518m, Long = -0.1m, DistrictId = 3 },
            new PostalCode { Code = "N1 0AA", DistrictId = 2 },
        });
        // E1 6AN sits at the centre and N1 9AL about 1,000 m north, both inside 1,500 m; SW1 1AA
        // at about 2,000 m is out, as is N1 0AA, which has no coordinates.
        Assert.Equal(new[] { "E1 6AN 51.5 -0.1 London E1", "N1 9AL 51.509 -0.1 London N1" },
            Context.GetPostalCodesWithinDistance(1500, 51.5m, -0.1m).Select(r => $"{r.Code} {r.lat} {r.Long} {r.Borough} {r.District}"));
        // Gives the districts of the matching postcodes; they are sorted here because their order
        // is not checked.
        Assert.Equal(new int?[] { 1, 2 }, Context.GetPostalDistrictsWithinDistance(1500, 51.5m, -0.1m).OrderBy(d => d));
    }

    [Fact]
    public void CountsChargerBaysBySpeed()
    {
        Repository.AddRange(new[]
        {
            new ChargersApi { Uuid = "a", OperatorInfoTitle = "Tesla Motors", PostDistrictId = 1 },
            new ChargersApi { Uuid = "b", OperatorInfoTitle = "Pod Point", PostDistrictId = 2 },
            new ChargersApi { Uuid = "c", PostDistrictId = 3 },
        });
        // A null quantity counts as one bay, as the totals below show.
        Repository.AddRange(new[] { ("a", "Rapid", 2), ("a", "Slow", (int?)null), ("b", "Rapid", 3), ("b", "Fast", 5), ("c", "Slow", 1), ("c", "Rapid", null) }
            .Select(c => new ChargerConnection { ChargerUuId = c.Item1, ConnectionSpeed = c.Item2, Quantity = c.Item3 }));
        var all = Context.GetChargersBayCountBySpeed().Single();
        // Slow 2 is a's null (1) plus c's 1; non-Tesla rapid 4 is b's 3 plus c's null (1), so c's
        // missing operator counts as non-Tesla.
        Assert.Equal("2 5 4 2", $"{all.SlowCount} {all.FastCount} {all.RAPIDNonTesla} {all.RAPIDTesla}");
        var some = Context.GetChargersBayCountBySpeedForDistricts("1,2").Single();
        // Districts 1 and 2 drop charger c, leaving slow 1, fast 5, non-Tesla rapid 3 and Tesla
        // rapid 2.
        Assert.Equal("1 5 3 2", $"{some.SlowCount} {some.FastCount} {some.RAPIDNonTesla} {some.RAPIDTesla}");
    }

    [Fact]
    public void RanksBrands()
    {
        // VW Golf has four vehicles, Tesla Model 3 three and Nissan Leaf two.
        Assert.Equal(new[] { "4 VW Golf", "3 Tesla Model 3", "2 Nissan Leaf" }, Context.TopVehiclesByBrand().Select(r => $"{r.Total} {r.Manufacturer} {r.Brand}"));
        Assert.Equal(new[] { "3 3 4", "1 1 3", "2 2 2" }, Context.GetTopVehicleBrandsAndManufacturers(null).Select(r => $"{r.BrandId} {r.ManufacturerId} {r.CarsNumber}"));
        // With 1, only the leading row remains and its count is unchanged.
        Assert.Equal(new[] { "3 3 4" }, Context.GetTopVehicleBrandsAndManufacturers(1).Select(r => $"{r.BrandId} {r.ManufacturerId} {r.CarsNumber}"));
        Assert.Equal(new[] { "4 3 VW 3 Golf", "3 1 Tesla 1 Model 3", "2 2 Nissan 2 Leaf" },
            Context.GetMostPopularVehicleBrands(null).Select(r => $"{r.Total} {r.ManufacturerId} {r.ManufacturerName} {r.BrandId} {r.BrandName}"));
        // Electric only: Model 3 has three and Leaf two, while Golf, never electric, is absent.
        Assert.Equal(new[] { "3 Model 3", "2 Leaf" }, Context.GetMostPopularBrandsEVsNational(null).Select(r => $"{r.Total} {r.BrandName}"));
        // The private electric vehicles are one Model 3 and two Leafs; with 1, only Leaf remains.
        Assert.Equal(new[] { "2 Leaf" }, Context.GetMostPopularBrandsPrivateEVsNational(1).Select(r => $"{r.Total} {r.BrandName}"));

        Repository.AddRange(new[] { (1, 10, 5), (1, 20, 2), (2, 7, 1) }.Select(q => new SocioQualification
            { DistrictId = q.Item1, People = q.Item2, Level4 = q.Item3, Level3 = 1, Level2 = 1, Level1 = 1, Other = 1, NoQualification = q.Item3 }));
        // Rows are summed per district, so district 1 has 10 + 20 people, 5 + 2 at level 4 and 1 +
        // 1 in each of the middle columns.
        Assert.Equal(new[] { "1 30 7 2 2 2 2 7", "2 7 1 1 1 1 1 1" }, Context.GetSocioQualifications()
            .Select(r => $"{r.DistrictId} {r.People} {r.Level4} {r.Level3} {r.Level2} {r.Level1} {r.Other} {r.NoQualification}"));
    }
}
