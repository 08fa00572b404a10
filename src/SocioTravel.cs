/*
 * Entity with per-district counts of people by way of travel: from home, public transport, driving
 * and other, with the total in People.
 */
namespace IxteLix.Web.Data
{
    public partial class SocioTravel
    {
        public int Id { get; set; }
        public int DistrictId { get; set; }
        public int People { get; set; }
        public int FromHome { get; set; }
        public int PublicTransport { get; set; }
        public int Driving { get; set; }
        public int OtherTravel { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
