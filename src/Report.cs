/*
 * Entity for a report tied to one site and to an AspNetUser, storing a title, creation time,
 * CreatedBy string, file path and name, a free-text Data field and an optional ReportFileId.
 */
namespace IxteLix.Web.Data
{
    using System;
    
    public partial class Report
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public int SiteId { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string Data { get; set; }
        public Nullable<int> ReportFileId { get; set; }
    
        public virtual AspNetUser AspNetUser { get; set; }
        public virtual Site Site { get; set; }
    }
}
