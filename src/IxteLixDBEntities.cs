/*
 * Entity Framework 6 context for the application database. It exposes one DbSet per mapped table
 * and wraps each database function import in a typed method. Every wrapper reaches the underlying
 * ObjectContext through IObjectContextAdapter, turns each argument into an ObjectParameter (typed
 * but without a value when the argument is null), and calls ExecuteFunction, which returns rows as
 * the result classes declared in the other files. The model comes from the mapping named in the
 * connection string, not from code, so OnModelCreating throws.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace IxteLix.Web.Data
{
    /// <summary>
    /// Each instance holds a connection and change tracking, so dispose it after use. DbContext is
    /// not thread-safe, so do not share one instance across concurrent requests.
    /// </summary>
    public class IxteLixDBEntities : DbContext
    {
        /// <summary>
        /// The named form requires a IxteLixDBEntities entry in the config file, or construction
        /// fails.
        /// </summary>
        public IxteLixDBEntities()
            : base("name=IxteLixDBEntities")
        {
        }

        /// <summary>
        /// EF calls this only when it builds the model from code; with a database-first connection
        /// string that carries mapping metadata, this method is skipped. If a plain connection
        /// string is configured, this throw stops the context at first use, so EF never infers a
        /// model of its own.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each DbSet is virtual, so a derived context or a mocking library can replace it. A query
        /// on a set runs against its mapped table only when it is enumerated.
        /// </summary>
        public virtual DbSet<AspNetRole> AspNetRoles { get; set; }
        public virtual DbSet<AspNetUserClaim> AspNetUserClaims { get; set; }
        public virtual DbSet<AspNetUserLogin> AspNetUserLogins { get; set; }
        public virtual DbSet<AspNetUser> AspNetUsers { get; set; }
        public virtual DbSet<Asset> Assets { get; set; }
        public virtual DbSet<AssetType> AssetTypes { get; set; }
        public virtual DbSet<ChargerConnection> ChargerConnections { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<ImportStatu> ImportStatus { get; set; }
        public virtual DbSet<PostalCode> PostalCodes { get; set; }
        public virtual DbSet<PostalDistrict> PostalDistricts { get; set; }
        public virtual DbSet<RegisterInvitation> RegisterInvitations { get; set; }
        public virtual DbSet<Report> Reports { get; set; }
        public virtual DbSet<SegmentMinuteItem> SegmentMinuteItems { get; set; }
        public virtual DbSet<SiteDriveTimeDistrict> SiteDriveTimeDistricts { get; set; }
        public virtual DbSet<VehicleBrand> VehicleBrands { get; set; }
        public virtual DbSet<VehicleCategory> VehicleCategories { get; set; }
        public virtual DbSet<VehicleElectrictType> VehicleElectrictTypes { get; set; }
        public virtual DbSet<VehicleManufacturer> VehicleManufacturers { get; set; }
        public virtual DbSet<VehicleOwnerShipType> VehicleOwnerShipTypes { get; set; }
        public virtual DbSet<Vehicle> Vehicles { get; set; }
        public virtual DbSet<ChargersApi> ChargersApis { get; set; }
        public virtual DbSet<CarsByDistrict> CarsByDistricts { get; set; }
        public virtual DbSet<Site> Sites { get; set; }
        public virtual DbSet<SysParamGroup> SysParamGroups { get; set; }
        public virtual DbSet<SysParam> SysParams { get; set; }
        public virtual DbSet<SocioHouseholdCar> SocioHouseholdCars { get; set; }
        public virtual DbSet<SocioIncome> SocioIncomes { get; set; }
        public virtual DbSet<SocioQualification> SocioQualifications { get; set; }
        public virtual DbSet<SocioTravel> SocioTravels { get; set; }
        public virtual DbSet<Import_Income> Import_Income { get; set; }
        public virtual DbSet<EVMarketProjection> EVMarketProjections { get; set; }
        public virtual DbSet<SocioHousehold> SocioHouseholds { get; set; }
        public virtual DbSet<SocioHouseholdsParking> SocioHouseholdsParkings { get; set; }
        public virtual DbSet<SysParamsRanx> SysParamsRanges { get; set; }
        public virtual DbSet<ReportFixedContent> ReportFixedContents { get; set; }
        public virtual DbSet<SocioPopulation> SocioPopulations { get; set; }
        public virtual DbSet<Region> Regions { get; set; }
        public virtual DbSet<CarStatistic> CarStatistics { get; set; }
        public virtual DbSet<QuarterlySessionsPerCharger> QuarterlySessionsPerChargers { get; set; }
        public virtual DbSet<NewsFeed> NewsFeeds { get; set; }
        public virtual DbSet<BaysWeight> BaysWeights { get; set; }
    
        /// <summary>
        /// This call takes no parameters, so ExecuteFunction gets only the function name, which
        /// must match the function import in the model. An ObjectResult can be enumerated only
        /// once, so call ToList before reading the rows twice.
        /// </summary>
        public virtual ObjectResult<GetVehiclesGroupedByDistrict_Result> GetVehiclesGroupedByDistrict()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVehiclesGroupedByDistrict_Result>("GetVehiclesGroupedByDistrict");
        }
    
        /// <summary>
        /// Returns the postal codes that the database function finds within the given distance of a
        /// point. How distance is measured, and in what unit, is decided in the database, not here.
        /// </summary>
        public virtual ObjectResult<GetPostalCodesWithinDistance_Result> GetPostalCodesWithinDistance(Nullable<int> distance, Nullable<decimal> latitude, Nullable<decimal> longitude)
        {
            // A null argument still needs a typed parameter. The type-only ObjectParameter sends a
            // database null of type int, so GetPostalCodesWithinDistance(null, 51.5m, -0.1m)
            // passes a null distance together with the given coordinates.
            var distanceParameter = distance.HasValue ?
                new ObjectParameter("distance", distance) :
                new ObjectParameter("distance", typeof(int));
    
            var latitudeParameter = latitude.HasValue ?
                new ObjectParameter("latitude", latitude) :
                new ObjectParameter("latitude", typeof(decimal));
    
            var longitudeParameter = longitude.HasValue ?
                new ObjectParameter("longitude", longitude) :
                new ObjectParameter("longitude", typeof(decimal));
    
            // The three parameter names must match the parameter names of the function import in
            // the model. Renaming one on either side breaks the call at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPostalCodesWithinDistance_Result>("GetPostalCodesWithinDistance", distanceParameter, latitudeParameter, longitudeParameter);
        }
    
        /// <summary>
        /// Takes the same inputs, with the same null handling, as GetPostalCodesWithinDistance. The
        /// function returns one integer column per row, so each element is a single value that may
        /// be null.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetPostalDistrictsWithinDistance(Nullable<int> distance, Nullable<decimal> latitude, Nullable<decimal> longitude)
        {
            var distanceParameter = distance.HasValue ?
                new ObjectParameter("distance", distance) :
                new ObjectParameter("distance", typeof(int));
    
            var latitudeParameter = latitude.HasValue ?
                new ObjectParameter("latitude", latitude) :
                new ObjectParameter("latitude", typeof(decimal));
    
            var longitudeParameter = longitude.HasValue ?
                new ObjectParameter("longitude", longitude) :
                new ObjectParameter("longitude", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetPostalDistrictsWithinDistance", distanceParameter, latitudeParameter, longitudeParameter);
        }
    
        /// <summary>
        /// Passes the whole district list as one string; how it is split is up to the database
        /// function. A null string becomes a typed string parameter with no value, just as the
        /// nullable ints do elsewhere.
        /// </summary>
        public virtual ObjectResult<GetVehiclesByDistricts_Result> GetVehiclesByDistricts(string districts)
        {
            var districtsParameter = districts != null ?
                new ObjectParameter("districts", districts) :
                new ObjectParameter("districts", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVehiclesByDistricts_Result>("GetVehiclesByDistricts", districtsParameter);
        }

        /// <summary>
        /// Both ids may be null. A null id is sent as a typed int parameter with no value, and the
        /// database decides what a missing site or segment means.
        /// </summary>
        public virtual ObjectResult<GetVehiclesByPostalDistrictsWithinDriveTime_Result> GetVehiclesByPostalDistrictsWithinDriveTime(Nullable<int> siteId, Nullable<int> segmentMinuteId)
        {
            var siteIdParameter = siteId.HasValue ?
                new ObjectParameter("siteId", siteId) :
                new ObjectParameter("siteId", typeof(int));
    
            var segmentMinuteIdParameter = segmentMinuteId.HasValue ?
                new ObjectParameter("segmentMinuteId", segmentMinuteId) :
                new ObjectParameter("segmentMinuteId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVehiclesByPostalDistrictsWithinDriveTime_Result>("GetVehiclesByPostalDistrictsWithinDriveTime", siteIdParameter, segmentMinuteIdParameter);
        }
    
        /// <summary>
        /// Scalar function import in which each row is a nullable int. To get one number, take the
        /// first element, and allow for a null value or an empty result.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> TotalLatestCarsUk()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("TotalLatestCarsUk");
        }
    
        /// <summary>
        /// Each row is a MarketGrowthVehicles_Result: a year with a nullable vehicle total.
        /// </summary>
        public virtual ObjectResult<MarketGrowthVehicles_Result> MarketGrowthVehicles()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<MarketGrowthVehicles_Result>("MarketGrowthVehicles");
        }
    
        /// <summary>
        /// Counts bays for all chargers at once. GetChargersBayCountBySpeedForDistricts returns the
        /// same four counts, limited by a district string.
        /// </summary>
        public virtual ObjectResult<GetChargersBayCountBySpeed_Result> GetChargersBayCountBySpeed()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetChargersBayCountBySpeed_Result>("GetChargersBayCountBySpeed");
        }
    
        /// <summary>
        /// Handles the district string the same way as GetVehiclesByDistricts.
        /// </summary>
        public virtual ObjectResult<GetChargersBayCountBySpeedForDistricts_Result> GetChargersBayCountBySpeedForDistricts(string districts)
        {
            var districtsParameter = districts != null ?
                new ObjectParameter("districts", districts) :
                new ObjectParameter("districts", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetChargersBayCountBySpeedForDistricts_Result>("GetChargersBayCountBySpeedForDistricts", districtsParameter);
        }
    
        public virtual ObjectResult<VehicleByElectricTypeCount_Result> VehicleByElectricTypeCount()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<VehicleByElectricTypeCount_Result>("VehicleByElectricTypeCount");
        }
    
        public virtual ObjectResult<TopVehiclesByBrand_Result> TopVehiclesByBrand()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TopVehiclesByBrand_Result>("TopVehiclesByBrand");
        }
    
        /// <summary>
        /// topCount is passed straight to the function. A null sends a typed int parameter with no
        /// value, and the database decides what a null or non-positive count does.
        /// </summary>
        public virtual ObjectResult<GetTopVehicleBrandsAndManufacturers_Result> GetTopVehicleBrandsAndManufacturers(Nullable<int> topCount)
        {
            var topCountParameter = topCount.HasValue ?
                new ObjectParameter("topCount", topCount) :
                new ObjectParameter("topCount", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTopVehicleBrandsAndManufacturers_Result>("GetTopVehicleBrandsAndManufacturers", topCountParameter);
        }
    
        /// <summary>
        /// Handles topCount the same way as GetTopVehicleBrandsAndManufacturers; the rows add
        /// manufacturer and brand names to a nullable total.
        /// </summary>
        public virtual ObjectResult<GetMostPopularVehicleBrands_Result> GetMostPopularVehicleBrands(Nullable<int> topCount)
        {
            var topCountParameter = topCount.HasValue ?
                new ObjectParameter("topCount", topCount) :
                new ObjectParameter("topCount", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMostPopularVehicleBrands_Result>("GetMostPopularVehicleBrands", topCountParameter);
        }
    
        /// <summary>
        /// No parameter is sent, so any filtering happens in the database function.
        /// </summary>
        public virtual ObjectResult<GetSocioQualifications_Result> GetSocioQualifications()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetSocioQualifications_Result>("GetSocioQualifications");
        }
    
        /// <summary>
        /// Handles topCount the same way as the other top-N wrappers.
        /// </summary>
        public virtual ObjectResult<GetMostPopularBrandsEVsNational_Result> GetMostPopularBrandsEVsNational(Nullable<int> topCount)
        {
            var topCountParameter = topCount.HasValue ?
                new ObjectParameter("topCount", topCount) :
                new ObjectParameter("topCount", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMostPopularBrandsEVsNational_Result>("GetMostPopularBrandsEVsNational", topCountParameter);
        }
    
        /// <summary>
        /// Differs from GetMostPopularBrandsEVsNational only in the function name and the row type,
        /// and both row types share one layout.
        /// </summary>
        public virtual ObjectResult<GetMostPopularBrandsPrivateEVsNational_Result> GetMostPopularBrandsPrivateEVsNational(Nullable<int> topCount)
        {
            var topCountParameter = topCount.HasValue ?
                new ObjectParameter("topCount", topCount) :
                new ObjectParameter("topCount", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMostPopularBrandsPrivateEVsNational_Result>("GetMostPopularBrandsPrivateEVsNational", topCountParameter);
        }
    }
}
