/*
 * Row shape returned by the GetChargersBayCountBySpeedForDistricts function import, with nullable
 * bay counts for slow, fast and two rapid groups.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetChargersBayCountBySpeedForDistricts_Result
    {
        public Nullable<int> SlowCount {
            get; set; }

        public Nullable<int> FastCount {
            get; set; }

        public Nullable<int> RAPIDNonTesla {
            get; set; }

        public Nullable<int> RAPIDTesla {
            get; set; }
    }
}
