/*
 * Row from GetTopVehicleBrandsAndManufacturers linking a brand and a manufacturer to a nullable
 * car count.
 */
namespace IxteLix.Web.Data
{
    using System;

    public class GetTopVehicleBrandsAndManufacturers_Result
    {
        public int BrandId { get; set; }

        public int ManufacturerId { get; set; }

        public Nullable<int> CarsNumber { get; set; }
    }
}
