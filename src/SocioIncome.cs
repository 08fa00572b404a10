/*
 * Entity holding one decimal income figure for a district.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioIncome
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public decimal Income { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
