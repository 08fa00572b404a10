/*
 * Entity with a name, an optional SysParamId, optional GreaterThan and LessThan decimals, a string
 * EqualsValue, a category and a description; it has no navigation property to SysParam.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class SysParamsRanx
    {
        public int Id { get; set; }
        public Nullable<int> SysParamId { get; set; }
        public string Name { get; set; }
        public Nullable<decimal> GreaterThan { get; set; }
        public Nullable<decimal> LessThan { get; set; }
        public string EqualsValue { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
    }
}
