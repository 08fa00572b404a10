/*
 * Row shape returned by GetChargersBayCountBySpeed, the call with no district filter; its nullable
 * counts match the per-district variant.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetChargersBayCountBySpeed_Result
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
