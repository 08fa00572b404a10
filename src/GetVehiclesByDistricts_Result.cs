/*
 * Row from GetVehiclesByDistricts: a nullable total for one vehicle electric type id.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetVehiclesByDistricts_Result
    {
        public Nullable<int> Total {
            get; set; }

        public int VehicleElectrictTypeId {
            get; set; }
    }
}
