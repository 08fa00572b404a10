/*
 * Entity holding a CO2 emissions figure and a yearly kilometre count, optionally tied to a vehicle
 * electric type through a nullable key.
 */
namespace IxteLix.Web.Data
{
    using System;

public class CarStatistic
    {
        public int Id {
            get; set; }

        public Nullable<int> VehicleElectrictTypeId {
            get; set; }

        public int CO2Emissions {
            get; set; }

        public int YearlyKmDriven {
            get; set; }

        public virtual VehicleElectrictType VehicleElectrictType {
            get; set; }
    }
}
