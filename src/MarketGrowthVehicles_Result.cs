/*
 * Row from MarketGrowthVehicles: a year and its nullable total vehicle count.
 */
namespace IxteLix.Web.Data
{
    using System;

public class MarketGrowthVehicles_Result
    {
        public Nullable<int> TotalVehicles {
            get; set; }

        public int YEAR {
            get; set; }
    }
}
