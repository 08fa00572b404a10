/*
 * Entity for a vehicle brand name, with the vehicles that refer to it in a collection that starts
 * as an empty set.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public partial class VehicleBrand
    {
        public VehicleBrand()
        {
            this.Vehicles = new HashSet<Vehicle>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<Vehicle> Vehicles { get; set; }
    }
}
