/*
 * Partial class declaring a string Id for the user entity.
 */
namespace IxteLix.Web.Data
{
    public partial class AspNetUser
    {
        public string Id { get; set; }
    }
}
