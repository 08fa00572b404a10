/*
 * Entity for one vehicle, with integer ids for manufacturer, brand, ownership type, electric type,
 * category and postal district, each next to a matching navigation property, plus a register date
 * and optional technical details. The ids are non-nullable ints, so every row carries a value for
 * each of them.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class Vehicle
    {
        public int Id { get; set; }
        public int ManufacturerId { get; set; }
        public int BrandId { get; set; }
        public int OwnerShipTypeId { get; set; }
        public int VehicleElectrictTypeId { get; set; }
        public System.DateTime RegisterDate { get; set; }
        public int CategoryId { get; set; }
        public int PostalDistrictId { get; set; }
        /// <summary>
        /// Battery size, AC and DC charging capacity, acquired date, emissions, engine size and
        /// previous keepers are all nullable, so any of them may be absent for a vehicle.
        /// </summary>
        public Nullable<decimal> BatterySize { get; set; }
        public Nullable<decimal> ChargingCapacityAC { get; set; }
        public Nullable<decimal> ChargingCapacityDC { get; set; }
        public Nullable<System.DateTime> AcquiredDate { get; set; }
        public Nullable<int> CO2Emissions { get; set; }
        public Nullable<int> EngineSize { get; set; }
        public Nullable<int> PreviousKeepers { get; set; }
        public string model_desc { get; set; }
    
        public virtual VehicleBrand VehicleBrand { get; set; }
        public virtual VehicleCategory VehicleCategory { get; set; }
        public virtual VehicleElectrictType VehicleElectrictType { get; set; }
        public virtual VehicleManufacturer VehicleManufacturer { get; set; }
        public virtual VehicleOwnerShipType VehicleOwnerShipType { get; set; }
        public virtual PostalDistrict PostalDistrict { get; set; }
    }
}
