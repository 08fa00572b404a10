/*
 * Entity pairing a district name with an average net income after housing.
 */
namespace IxteLix.Web.Data
{
public class Import_Income
    {
        public string District {
            get; set; }

        public decimal Average_net_income_after_housing {
            get; set; }
    }
}
