/*
 * Row returned by GetSocioQualifications for one district id. It holds nullable counts of people,
 * of each level from Level1 to Level4, and of other and no qualification; any of these counts may
 * be null.
 */
namespace IxteLix.Web.Data
{
    using System;

public class GetSocioQualifications_Result
    {
        public int DistrictId {
            get; set; }

        public Nullable<int> People {
            get; set; }

        public Nullable<int> Level4 {
            get; set; }

        public Nullable<int> Level3 {
            get; set; }

        public Nullable<int> Level2 {
            get; set; }

        public Nullable<int> Level1 {
            get; set; }

        public Nullable<int> Other {
            get; set; }

        public Nullable<int> NoQualification {
            get; set; }
    }
}
