/*
 * Entity for one postal code with nullable coordinates and an optional district link through
 * DistrictId. Its Sites collection starts as an empty HashSet, so sites can be added to a new code
 * directly.
 */
namespace IxteLix.Web.Data
{
    using System;
    using System.Collections.Generic;
    
    public class PostalCode
    {
        public PostalCode()
        {
            this.Sites = new HashSet<Site>();
        }
    
        public int Id { get; set; }
        public string Code { get; set; }
        public Nullable<decimal> Lat { get; set; }
        public Nullable<decimal> Long { get; set; }
        public Nullable<int> DistrictId { get; set; }
    
        public virtual PostalDistrict PostalDistrict { get; set; }
        public virtual ICollection<Site> Sites { get; set; }
    }
}
