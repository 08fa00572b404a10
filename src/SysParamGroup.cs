/*
 * Entity for a named group of system parameters, whose SysParams collection starts as an empty
 * set.
 */
namespace IxteLix.Web.Data
{
    using System.Collections.Generic;
    
    public partial class SysParamGroup
    {
        public SysParamGroup()
        {
            this.SysParams = new HashSet<SysParam>();
        }
    
        public int Id { get; set; }
        public string GroupName { get; set; }
    
        public virtual ICollection<SysParam> SysParams { get; set; }
    }
}
