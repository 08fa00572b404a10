/*
 * Partial class declaring an integer Id for the company entity.
 */
namespace IxteLix.Web.Data
{
    public partial class Company
    {
        public int Id { get; set; }
    }
}
