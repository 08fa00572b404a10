/*
 * Holds one decimal per dwelling type, using the same dwelling types as SocioHousehold; it has no
 * district id and no navigation property.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioHouseholdsParking
    {
        public int Id { get; set; }
        public decimal Detached { get; set; }
        public decimal SemiDetached { get; set; }
        public decimal Terraced { get; set; }
        public decimal FlatPurposeBuilt { get; set; }
        public decimal FlatConversion { get; set; }
        public decimal FlatWithinCommercialBuilding { get; set; }
        public decimal CaravanOrTemporary { get; set; }
    }
}
