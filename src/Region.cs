/*
 * Partial class holding a region's integer Id and its Name.
 */
namespace IxteLix.Web.Data
{
    public partial class Region
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
