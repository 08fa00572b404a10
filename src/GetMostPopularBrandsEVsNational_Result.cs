/*
 * Row returned by GetMostPopularBrandsEVsNational, pairing a nullable total with manufacturer and
 * brand ids and names.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetMostPopularBrandsEVsNational_Result
    {
        public Nullable<int> Total {
            get; set; }

        public int ManufacturerId {
            get; set; }

        public string ManufacturerName {
            get; set; }

        public int BrandId {
            get; set; }

        public string BrandName {
            get; set; }
    }
}
