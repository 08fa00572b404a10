/*
 * Entity with household counts for one district: all properties, occupied and unoccupied, and a
 * count for each dwelling type, with the district name also stored as text.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class SocioHousehold
    {
        public int Id { get; set; }
        /// <summary>
        /// Nullable here, unlike DistrictId in the other socio entities, so a row may have only
        /// DistrictName and no PostalDistrict.
        /// </summary>
        public Nullable<int> DistrictId { get; set; }
        public string DistrictName { get; set; }
        public int AllProperties { get; set; }
        public int Occupied { get; set; }
        public int Unoccupied { get; set; }
        public int Detached { get; set; }
        public int SemiDetached { get; set; }
        public int Terraced { get; set; }
        public int FlatPurposeBuilt { get; set; }
        public int FlatConversion { get; set; }
        public int FlatWithinCommercialBuilding { get; set; }
        public int CaravanOrTemporary { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
