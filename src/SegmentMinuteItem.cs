/*
 * Entity holding a SegmentMinutes integer and the drive-time district links that refer to it, in a
 * collection that starts as an empty set.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public partial class SegmentMinuteItem
    {
        public SegmentMinuteItem()
        {
            this.SiteDriveTimeDistricts = new HashSet<SiteDriveTimeDistrict>();
        }
    
        public int Id { get; set; }
        public int SegmentMinutes { get; set; }
    
        public virtual ICollection<SiteDriveTimeDistrict> SiteDriveTimeDistricts { get; set; }
    }
}
