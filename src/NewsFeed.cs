/*
 * Entity storing a news item as raw JSON text, along with its creation date and id.
 */
namespace IxteLix.Web.Data
{
    using System;

public class NewsFeed
    {
        public int ID {
            get; set; }

        public System.DateTime CreatedDate {
            get; set; }

        public string JsonValue {
            get; set; }
    }
}
