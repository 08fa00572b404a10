/*
 * Link entity joining a site, a postal district and a segment-minute item, using three integer ids
 * that sit alongside the matching navigation properties.
 */
namespace IxteLix.Web.Data
{
    public partial class SiteDriveTimeDistrict
    {
        public int Id { get; set; }
        public int SiteId { get; set; }
        public int DistrictId { get; set; }
        public int SegmentMinuteId { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
        public virtual SegmentMinuteItem SegmentMinuteItem { get; set; }
        public virtual Site Site { get; set; }
    }
}
