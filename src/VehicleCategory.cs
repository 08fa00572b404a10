/*
 * Entity for a vehicle category name, with the vehicles that refer to it in a collection that
 * starts as an empty set.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public partial class VehicleCategory
    {
        public VehicleCategory()
        {
            this.Vehicles = new HashSet<Vehicle>();
        }
    
        public int Id { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<Vehicle> Vehicles { get; set; }
    }
}
