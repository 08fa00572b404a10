/*
 * Entity for a vehicle electric type name, with two collections that start as empty sets: the
 * vehicles of that type and the CarStatistic rows that refer to it.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public partial class VehicleElectrictType
    {
        public VehicleElectrictType()
        {
            this.Vehicles = new HashSet<Vehicle>();
            this.CarStatistics = new HashSet<CarStatistic>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<Vehicle> Vehicles { get; set; }
        public virtual ICollection<CarStatistic> CarStatistics { get; set; }
    }
}
