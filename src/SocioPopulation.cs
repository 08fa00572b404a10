/*
 * Entity holding a district's population count, its area in hectares, and a stored density in
 * people per hectare.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioPopulation
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public int People { get; set; }
        public decimal AreaInHectares { get; set; }
        public decimal DensityPeopleHa { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
