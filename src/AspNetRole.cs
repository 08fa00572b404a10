/*
 * Partial class declaring a string Id for the role entity.
 */
namespace IxteLix.Web.Data
{
    public partial class AspNetRole
    {
        public string Id { get; set; }
    }
}
