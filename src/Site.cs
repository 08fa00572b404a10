/*
 * Entity for a site: address, postal code, asset and asset type, client and contact details, drive
 * time, parking spaces and occupancy, and charging bays. Its reports and drive-time district links
 * are collections that the constructor starts as empty sets.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class Site
    {
        public Site()
        {
            this.Reports = new HashSet<Report>();
            this.SiteDriveTimeDistricts = new HashSet<SiteDriveTimeDistrict>();
        }
    
        public int Id { get; set; }
        public string SiteName { get; set; }
        public int PostalCodeId { get; set; }
        public string Address { get; set; }
        public string Description { get; set; }
        public int AssetId { get; set; }
        public string ClientName { get; set; }
        public string ContactPerson { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public int DriveTime { get; set; }
        public int NumParkingSpaces { get; set; }
        /// <summary>
        /// A decimal; this class places no range on it.
        /// </summary>
        public decimal ParkingOccupacy { get; set; }
        public int ChargingBays { get; set; }
        public int AssetTypeId { get; set; }
        /// <summary>
        /// Separate from the Id key and nullable, so a site may have no value here.
        /// </summary>
        public Nullable<int> SiteId { get; set; }
    
        public virtual Asset Asset { get; set; }
        public virtual AssetType AssetType { get; set; }
        public virtual PostalCode PostalCode { get; set; }
        public virtual ICollection<Report> Reports { get; set; }
        public virtual ICollection<SiteDriveTimeDistrict> SiteDriveTimeDistricts { get; set; }
    }
}
