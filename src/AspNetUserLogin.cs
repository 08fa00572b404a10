/*
 * Partial class declaring a string Id for login rows.
 */
namespace IxteLix.Web.Data
{
    public partial class AspNetUserLogin
    {
        public string Id { get; set; }
    }
}
