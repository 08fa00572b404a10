/*
 * Entity for a charging location with its operator, cost, address, coordinates, status and dates.
 * It owns a set of ChargerConnection rows, which the constructor starts as an empty HashSet. It
 * can point to a postal district through the nullable PostDistrictId, so a charger may exist with
 * no district.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    
    public class ChargersApi
    {
        public ChargersApi()
        {
            this.ChargerConnections = new HashSet<ChargerConnection>();
        }
    
        public long Id { get; set; }
        public string Uuid { get; set; }
        public string OperatorInfoTitle { get; set; }
        public string UsageCost { get; set; }
        public string AddressInfo1 { get; set; }
        public string AddressInfo2 { get; set; }
        public string Town { get; set; }
        public string PostCode { get; set; }
        public decimal Lat { get; set; }
        public decimal Long { get; set; }
        public string GeneralComments { get; set; }
        public string StatusTypeTitle { get; set; }
        public System.DateTime DateLastStatusUpdate { get; set; }
        public System.DateTime DateCreated { get; set; }
        /// <summary>
        /// Only the last-verified date is nullable; the status-update date and the created date are
        /// plain DateTime values and always hold a value.
        /// </summary>
        public Nullable<System.DateTime> DateLastVerified { get; set; }
        public Nullable<int> PostDistrictId { get; set; }
    
        public virtual ICollection<ChargerConnection> ChargerConnections { get; set; }
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
