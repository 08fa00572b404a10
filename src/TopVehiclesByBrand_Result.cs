/*
 * Result row with a nullable Total alongside a manufacturer name and a brand name.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class TopVehiclesByBrand_Result
    {
        public Nullable<int> Total { get; set; }
        public string Manufacturer { get; set; }
        public string Brand { get; set; }
    }
}
