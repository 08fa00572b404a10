namespace IxteLix.Web.Data
{
    public partial class ReportFixedContent
    {
        /// <summary>
        /// The key is a bool rather than an int, so at most two rows can have distinct keys.
        /// </summary>
        public bool Id { get; set; }
        public string Copyright { get; set; }
        public string NextSteps { get; set; }
        public string FutureEVChargingBaysExpectation { get; set; }
        public string Forecast { get; set; }
        /// <summary>
        /// The leading and backup contacts each have a name, a phone and an email, stored as free
        /// strings; this class performs no format checks on them.
        /// </summary>
        public string LeadingContactName { get; set; }
        public string LeadingContactPhone { get; set; }
        public string LeadingContactEmail { get; set; }
        public string BackupContactName { get; set; }
        public string BackupContactPhone { get; set; }
        public string BackupContactEmail { get; set; }
        public string Disclaimer { get; set; }
        public string CopyrightSign { get; set; }
        public string Overview { get; set; }
        public string ReportForSectionTitle { get; set; }
        public string ClientSectionTitle { get; set; }
        public string ProjectRefSectionTitle { get; set; }
        public string DateSectionTitle { get; set; }
        /// <summary>
        /// Each PageNTitle property, from Page1Title to Page5Title, is declared ahead of the
        /// section titles that follow it, so the declaration groups the headings by page.
        /// </summary>
        public string Page1Title { get; set; }
        public string OverviewSectionTitle { get; set; }
        public string IxteLixSiteStrenghtIndicatorSectionTitle { get; set; }
        public string RecommendedNumberOfChargersSectionTitle { get; set; }
        public string RecommendedSpeedSectionTitle { get; set; }
        public string RecommendedSpecificationSectionTitle { get; set; }
        public string FutureEVChargingBayRequirementsSectionTitle { get; set; }
        public string NextStepsSectionTitle { get; set; }
        public string Page2Title { get; set; }
        public string DemandScoreSectionTitle { get; set; }
        public string PEVLocalMarketDensitySectionTitle { get; set; }
        public string LocalNetworkRelianceSectionTitle { get; set; }
        public string PluginEVDrivetimeSectionTitle { get; set; }
        public string EVsByEnergySourceInLocalMarketSectionTitle { get; set; }
        public string MarketGrowthSectionTitle { get; set; }
        public string EVMarketIndexGrowthSectionTitle { get; set; }
        public string MostPopularEVsSectionTitle { get; set; }
        public string Page3Title { get; set; }
        public string SupplyScoreSectionTitle { get; set; }
        public string SupplyOfChargingInfrastructureSectionTitle { get; set; }
        public string NumberOfRegisteredVehiclesPerChargerSectionTitle { get; set; }
        public string NetworkSpeedSectionTitle { get; set; }
        public string NetworkSpeedDistributionSectionTitle { get; set; }
        public string NetworkLocalChargersTotalSectionTitle { get; set; }
        public string Page4Title { get; set; }
        public string EVAdoptionScoreSectionTitle { get; set; }
        public string AverageNumberOfCarsOwnedByHouseholdSectionTitle { get; set; }
        public string ShareOfWorkersDrivingToWorkSectionTitle { get; set; }
        public string ShareOfHouseholdsWithDedicatedParkingSpaceSectionTitle { get; set; }
        public string AverageNetIncomeAfterHousingCostsSectionTitle { get; set; }
        public string Page5Title { get; set; }
        public string ForecastSectionTitle { get; set; }
        /// <summary>
        /// These two headings sit inside the forecast section, next to ForecastSectionTitle.
        /// </summary>
        public string ForecastProjectedRequirementsYearTitle { get; set; }
        public string ForecastProjectedRequirementsChargingBaysRequiredTitle { get; set; }
        public string VehicleMarketPenetrationAndAnnualSalesForecastSectionTitle { get; set; }
        public string ContactsSectionTitle { get; set; }
    }
}
