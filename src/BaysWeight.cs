/*
 * Entity that maps a range of bay counts, from NumberOfBaysIntervalStart to
 * NumberOfBaysIntervalEnd, to a decimal weight.
 */
namespace IxteLix.Web.Data
{
public class BaysWeight
    {
        public int Id {
            get; set; }

        public int NumberOfBaysIntervalStart {
            get; set; }

        public int NumberOfBaysIntervalEnd {
            get; set; }

        public decimal Weight {
            get; set; }
    }
}
