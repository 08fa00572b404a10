/*
 * Entity for an asset type, holding a class, detail text, a decimal factor and speed texts. The
 * constructor starts its Sites collection empty.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public class AssetType
    {
        public AssetType()
        {
            this.Sites = new HashSet<Site>();
        }
    
        public int Id { get; set; }
        public string AssetClass { get; set; }
        public string Detail { get; set; }
        public string Characteristic { get; set; }
        public string Essential { get; set; }
        public decimal Factor { get; set; }
        public string ChargingSpeed { get; set; }
        public string ChargingSpeed2 { get; set; }
        public string SpeedRecommended { get; set; }
    
        public virtual ICollection<Site> Sites { get; set; }
        /// <summary>
        /// The label is built on every read. For example, AssetClass "Rapid" and Detail "50kW" give
        /// "Rapid (50kW)"; a null part becomes an empty string under C# concatenation.
        /// </summary>
        public string ClassWithDetail
        {
            get { return AssetClass + " (" + Detail + ")"; }
        }
    }
}
