/*
 * Entity with car ownership counts per district: total households, and households with no car,
 * one, two, three, or four or more cars.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioHouseholdCar
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public int Households { get; set; }
        public int NoCars { get; set; }
        public int Car1 { get; set; }
        public int Car2 { get; set; }
        public int Car3 { get; set; }
        public int Car4More { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
