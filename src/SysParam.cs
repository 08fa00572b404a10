/*
 * Entity for a named parameter in a group, whose value is always stored as a decimal, with
 * IsComplex and IsIntegerValue flags stored beside it.
 */
namespace IxteLix.Web.Data
{
    public partial class SysParam
    {
        public int Id { get; set; }
        public string ParamName { get; set; }
        public decimal ParamValue { get; set; }
        public int SysParamGroupId { get; set; }
        public bool IsComplex { get; set; }
        public bool IsIntegerValue { get; set; }
    
        public virtual SysParamGroup SysParamGroup { get; set; }
    }
}
