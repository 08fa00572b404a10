/*
 * Entity for a postal district: an integer key, a district name, an optional region, and
 * collections of related rows such as postal codes, site drive-time links, socio-economic figures,
 * vehicles and chargers. The constructor makes each collection an empty set. The navigation
 * properties are virtual, so Entity Framework proxies can load related rows when they are first
 * accessed.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class PostalDistrict
    {
        /// <summary>
        /// Each collection starts as an empty HashSet, so rows can be added to a new district
        /// before saving without a null check; the setters are public, so a caller can still
        /// replace a collection.
        /// </summary>
        public PostalDistrict()
        {
            this.PostalCodes = new HashSet<PostalCode>();
            this.SiteDriveTimeDistricts = new HashSet<SiteDriveTimeDistrict>();
            this.CarsByDistricts = new HashSet<CarsByDistrict>();
            this.SocioHouseholdCars = new HashSet<SocioHouseholdCar>();
            this.SocioIncomes = new HashSet<SocioIncome>();
            this.SocioQualifications = new HashSet<SocioQualification>();
            this.SocioTravels = new HashSet<SocioTravel>();
            this.SocioHouseholds = new HashSet<SocioHousehold>();
            this.SocioPopulations = new HashSet<SocioPopulation>();
            this.Vehicles = new HashSet<Vehicle>();
            this.ChargersApis = new HashSet<ChargersApi>();
        }
    
        public int Id { get; set; }
        public string District { get; set; }
        /// <summary>
        /// Nullable, so a district may have no region.
        /// </summary>
        public Nullable<int> RegionId { get; set; }
    
        public virtual ICollection<PostalCode> PostalCodes { get; set; }
        /// <summary>
        /// PostalDistricts1 and PostalDistrict1 both point to PostalDistrict, so the type refers to
        /// itself through two navigation properties.
        /// </summary>
        public virtual PostalDistrict PostalDistricts1 { get; set; }
        public virtual PostalDistrict PostalDistrict1 { get; set; }
        public virtual ICollection<SiteDriveTimeDistrict> SiteDriveTimeDistricts { get; set; }
        public virtual ICollection<CarsByDistrict> CarsByDistricts { get; set; }
        public virtual ICollection<SocioHouseholdCar> SocioHouseholdCars { get; set; }
        public virtual ICollection<SocioIncome> SocioIncomes { get; set; }
        public virtual ICollection<SocioQualification> SocioQualifications { get; set; }
        public virtual ICollection<SocioTravel> SocioTravels { get; set; }
        public virtual ICollection<SocioHousehold> SocioHouseholds { get; set; }
        public virtual ICollection<SocioPopulation> SocioPopulations { get; set; }
        public virtual Region Region { get; set; }
        public virtual ICollection<Vehicle> Vehicles { get; set; }
        public virtual ICollection<ChargersApi> ChargersApis { get; set; }
    }
}
