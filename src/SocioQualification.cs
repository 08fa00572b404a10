/*
 * Entity with qualification counts per district: total people, the number at each of Level1 to
 * Level4, other qualifications, and no qualification.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioQualification
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public int People { get; set; }
        public int Level4 { get; set; }
        public int Level3 { get; set; }
        public int Level2 { get; set; }
        public int Level1 { get; set; }
        public int Other { get; set; }
        public int NoQualification { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
