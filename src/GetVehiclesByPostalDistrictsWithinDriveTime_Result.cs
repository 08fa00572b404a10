/*
 * Row from GetVehiclesByPostalDistrictsWithinDriveTime with a name, a nullable EV total and a
 * nullable count exposed as Column1.
 */
namespace IxteLix.Web.Data
{
    using System;

    public class GetVehiclesByPostalDistrictsWithinDriveTime_Result
    {
        public Nullable<int> Column1 { get; set; }

        public Nullable<int> TotalEv { get; set; }

        public string Name { get; set; }
    }
}
