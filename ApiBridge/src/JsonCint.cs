/*
 * Shapes of JSON payloads from a survey panel API, with properties named like the JSON keys so
 * they map without attributes. They cover respondent status events, a respondent's project, survey
 * opportunities with their price and links, respondent quotas and the panel's variable categories.
 */
using System.Collections.Generic;

namespace ApiBridge
{
    public class JsonCintRespondentStatus
    {
        public int panelist_id { get; set; }
        public string new_status { get; set; }
        public string respondent_guid { get; set; }
    }

    public class JsonCintEventContent
    {
        public JsonCintRespondentStatus respondent_status { get; set; }
    }

    /// <summary>
    /// id is a long, so event ids beyond the int range still fit.
    /// </summary>
    public class JsonCintEvents
    {
        public long id { get; set; }
        public string type { get; set; }
        public JsonCintEventContent content { get; set; }
    }

    public class JsonCintPanelRespondentDetail
    {
        public int project_id { get; set; }
    }

    public class JsonCintPanelRespondent
    {
        public JsonCintPanelRespondentDetail panel_respondent { get; set; }
    }

    public class JsonCintIndicativeCpi
    {
        public double amount { get; set; }
    }

    public class JsonCintLink
    {
        public string href { get; set; }
    }

    public class JsonCintPanelSurveyOpportunities
    {
        public int project_id { get; set; }
        /// <summary>
        /// Here the price arrives as an object holding a number, while JsonCintPricing below
        /// carries it as a string.
        /// </summary>
        public JsonCintIndicativeCpi indicative_cpi { get; set; }
        public double incidence_rate { get; set; }
        public int length_of_interview { get; set; }
        public int estimated_remaining_completes { get; set; }
        /// <summary>
        /// The deserializer leaves a list null when its key is absent, so check before enumerating.
        /// </summary>
        public List<string> blocked_device_types { get; set; }
        public List<JsonCintLink> links { get; set; }
    }

    public class JsonCintPricing
    {
        public string indicative_cpi { get; set; }
    }

    public class JsonCintPanelRespondentQuota
    {
        public int project_id { get; set; }
        public JsonCintPricing pricing { get; set; }
    }

    public class JsonCintPanelRespondentQuotas
    {
        public List<JsonCintPanelRespondentQuota> respondent_quotas { get; set; }
    }

    public class JsonCintVariableQuestion
    {
        public int id { get; set; }
    }

    public class JsonCintVariableCategory
    {
        public List<JsonCintVariableQuestion> questions { get; set; }
    }

    public class JsonCintPanelVariables
    {
        public List<JsonCintVariableCategory> categories { get; set; }
    }
}
