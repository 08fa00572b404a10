/*
 * Result row pairing a Name with a nullable Total.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class VehicleByElectricTypeCount_Result
    {
        public Nullable<int> Total { get; set; }
        public string Name { get; set; }
    }
}
