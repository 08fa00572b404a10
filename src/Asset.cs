/*
 * Database entity for an asset tied to one company through CompanyId. The constructor starts Sites
 * as an empty HashSet, so sites can be added to a new asset straight away.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public class Asset
    {
        public Asset()
        {
            this.Sites = new HashSet<Site>();
        }
    
        public int Id { get; set; }
        public string AssetName { get; set; }
        public int CompanyId { get; set; }
    
        public virtual Company Company { get; set; }
        public virtual ICollection<Site> Sites { get; set; }
    }
}
