/*
 * Row returned by GetMostPopularBrandsPrivateEVsNational, with the same layout as the national EV
 * result: a nullable total plus manufacturer and brand.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetMostPopularBrandsPrivateEVsNational_Result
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
