/*
 * Entity recording when a named parameter was last updated and by which user, kept as a user id
 * with an AspNetUser navigation property.
 */
namespace IxteLix.Web.Data
{
    using System;

public class ImportStatu
    {
        public int Id {
            get; set; }

        public string ParamName {
            get; set; }

        public System.DateTime LastUpdate {
            get; set; }

        public string UpdateByUserId {
            get; set; }

        public virtual AspNetUser AspNetUser {
            get; set; }
    }
}
