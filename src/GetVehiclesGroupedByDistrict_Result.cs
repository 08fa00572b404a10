/*
 * Row from GetVehiclesGroupedByDistrict: a district name and its nullable vehicle total.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetVehiclesGroupedByDistrict_Result
    {
        public Nullable<int> Total {
            get; set; }

        public string District {
            get; set; }
    }
}
