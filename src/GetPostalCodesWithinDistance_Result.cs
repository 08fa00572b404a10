/*
 * Row returned by GetPostalCodesWithinDistance: a postal code with nullable coordinates, borough
 * and district. The latitude property keeps its lowercase name, lat.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetPostalCodesWithinDistance_Result
    {
        public string Code {
            get; set; }

        public Nullable<decimal> lat {
            get; set; }

        public Nullable<decimal> Long {
            get; set; }

        public string Borough {
            get; set; }

        public string District {
            get; set; }
    }
}
