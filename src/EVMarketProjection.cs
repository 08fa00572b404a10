/*
 * Entity keyed by year that holds annual EV sales, the total number of EVs registered and the
 * total number of cars registered.
 */
namespace IxteLix.Web.Data
{
public class EVMarketProjection
    {
        public int Year {
            get; set; }

        public int AnnualEVsSales {
            get; set; }

        public int TotalEVsRegistered {
            get; set; }

        public int TotalCarsRegistered {
            get; set; }
    }
}
