/*
 * Entity storing a car count for one postal district in a given year and quarter, with the quarter
 * held as a byte.
 */
namespace IxteLix.Web.Data
{
    public class CarsByDistrict
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public int Count { get; set; }
        public int Year { get; set; }
        public byte Quarter { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
