/*
 * Entity holding a sessions-per-charger figure for one quarter, identified by QuarterIndex and
 * QuarterYear.
 */
namespace IxteLix.Web.Data
{
public class QuarterlySessionsPerCharger
    {
        public int Id {
            get; set; }

        public int QuarterIndex {
            get; set; }

        public int QuarterYear {
            get; set; }

        public int SessionsPerCharger {
            get; set; }
    }
}
