/*
 * Partial class declaring an integer Id for user claim rows.
 */
namespace IxteLix.Web.Data
{
    public partial class AspNetUserClaim
    {
        public int Id { get; set; }
    }
}
