/*
 * Defines plain data-holder types with no methods: survey listings, profiler questions and
 * quality-review results grouped under the YCint, SampleChain and MarketCube names, plus users,
 * rewards, payments, IP and app records, action tasks with their questions and answers, clients,
 * affiliate links and data-entry jobs. Types nest by reference, so a top-level holder such as
 * JsonYCint, SampleChainSReview, JsonSurvey or JsonMarketCubeSurveys reaches the rest through its
 * list and object members. Some types expose public properties and others public fields. Some
 * timestamps are strings, several with a fixed default text, and others are DateTime. No state is
 * shared between types and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace ApiBridge
{
    public class JsonCintSurveyCategory
    {
        public string key { get; set; }
        public string name { get; set; }
    }

    /// <summary>
    /// Wraps a single JsonCintSurveyCategory under survey_category rather than a list of them.
    /// </summary>
    public class JsonCintSurveyCategories
    {
        public JsonCintSurveyCategory survey_category { get; set; }
    }

    /// <summary>
    /// Nested as order in each JsonYCintSurvey; loi is a plain int, so it reads 0 unless set, while
    /// ir is int? and can stay null to mark no value as distinct from 0.
    /// </summary>
    public class JsonYCintOrder
    {
        public int loi { get; set; }
        public int? ir { get; set; }
    }

    public class JsonYCintSurvey
    {
        public int project_id { get; set; }
        public string name { get; set; }
        public int study_type { get; set; }
        /// <summary>
        /// cpi and conversion_rate are strings, so arithmetic on them needs a parse first; compare
        /// JsonMarketCubeSurvey.CPI, which is already a double.
        /// </summary>
        public string cpi { get; set; }

        public int remaining_completes { get; set; }
        public string conversion_rate { get; set; }

        /// <summary>
        /// loi here and loi on order are separate members, and nothing in this type keeps them
        /// equal.
        /// </summary>
        public int loi { get; set; }
        public string country { get; set; }
        /// <summary>
        /// survey_group_id and the survey_groups_ids items are typed object, so any value shape
        /// fits and callers must test the runtime type before use.
        /// </summary>
        public object survey_group_id { get; set; }
        public List<object> survey_groups_ids { get; set; }
        public List<string> platform_types { get; set; }
        public bool match_to_qualify { get; set; }
        public bool delay_crediting { get; set; }
        public bool tentative_payout { get; set; }

        public JsonYCintOrder order { get; set; }
        public bool is_pmp { get; set; }
        public string entry_link { get; set; }

        public object score { get; set; }
        /// <summary>
        /// c_project_id and c_target_group_id are int?, so a missing id stays null instead of
        /// becoming 0.
        /// </summary>
        public int? c_project_id { get; set; }
        public int? c_target_group_id { get; set; }
    }

    /// <summary>
    /// status and messages describe the response while surveys carries the entries; a null surveys
    /// list and an empty one are different states, and enumerating a null list throws.
    /// </summary>
    public class JsonYCint
    {
        public List<object> messages { get; set; }
        public string status { get; set; }
        public List<JsonYCintSurvey> surveys { get; set; }
        public string user_account_status { get; set; }
        public string quality_score_status { get; set; }
    }

    public class JsonYCintAnswer
    {
        /// <summary>
        /// answer_id is int?, so an answer can carry text and a country with no numeric id.
        /// </summary>
        public int? answer_id { get; set; }
        public string answer { get; set; }
        public string country { get; set; }
    }

    public class JsonYCintProfiler
    {
        public string name { get; set; }
        public int profiler_id { get; set; }
        public string question { get; set; }
        public string type { get; set; }
        public int update_period { get; set; }
        public List<JsonYCintAnswer> answers { get; set; }
    }

    /// <summary>
    /// Holds a versioned list of profilers beside the same status and messages pair used by
    /// JsonYCint.
    /// </summary>
    public class JsonYCintQuestion
    {
        public List<object> messages { get; set; }
        public string status { get; set; }
        public int version { get; set; }
        public List<JsonYCintProfiler> profilers { get; set; }
    }


    /// <summary>
    /// Has no members, so an instance carries no data; SampleChainReviewSurvey.destination can only
    /// be an empty object or null.
    /// </summary>
    public class SampleChainReviewDestination
    {
    }

    public class SampleChainReviewSurvey
    {
        public int duplicate_score { get; set; }
        public int country_mismatch { get; set; }
        public string duplicate_initial_ud { get; set; }
        public int flag { get; set; }
        public string duplicate_potential { get; set; }
        public string failure_reason { get; set; }
        public SampleChainReviewDestination destination { get; set; }
        public string survey_number { get; set; }
    }

    public class SampleChainReviewRespondent
    {
        public string country { get; set; }
        public int respondent_risk { get; set; }
        public string country_code { get; set; }
        /// <summary>
        /// threat_potential_score is a double beside the string threat_potential; nothing here
        /// links or validates the pair.
        /// </summary>
        public double threat_potential_score { get; set; }
        public string respondent_ud { get; set; }
        public string threat_potential { get; set; }
    }

    /// <summary>
    /// Combines a list of per-survey checks with one respondent record; these two members use
    /// PascalCase, unlike the rest of this group.
    /// </summary>
    public class SampleChainReview
    {
        public List<SampleChainReviewSurvey> Surveys { get; set; }
        public SampleChainReviewRespondent Respondent { get; set; }
    }

    /// <summary>
    /// SampleChainToken1 and SampleChainToken2 have the same two members but are separate types, so
    /// one cannot be assigned to the other without copying average and count.
    /// </summary>
    public class SampleChainToken2
    {
        public double average { get; set; }
        public int count { get; set; }
    }

    public class SampleChainToken1
    {
        public double average { get; set; }
        public int count { get; set; }
    }

    /// <summary>
    /// SampleChainStatistic wraps this as activity, and SampleChainActivity holds a list of those
    /// statistics.
    /// </summary>
    public class SampleChainActivitys
    {
        public SampleChainToken2 token2 { get; set; }
        public SampleChainToken1 token1 { get; set; }
    }

    public class SampleChainStatistic
    {
        public SampleChainActivitys activity { get; set; }
    }

    public class SampleChainActivity
    {
        public List<SampleChainStatistic> statistics { get; set; }
    }


    public class SampleChainInput
    {
        public string q_id { get; set; }
        /// <summary>
        /// similarity_text_length is a string, so comparing it with a numeric length needs a parse.
        /// </summary>
        public string similarity_text_length { get; set; }
        public string text { get; set; }
    }
    /// <summary>
    /// Pairs int values with double scores, for example profanity_check with profanity_check_score;
    /// the type states no unit for page_view_time or typed_response_time.
    /// </summary>
    public class SampleChainScore
    {
        public double engagement_score { get; set; }
        public int page_view_time { get; set; }
        public double similarity_text { get; set; }
        public double profanity_check_score { get; set; }
        public double language_detected_score { get; set; }
        public string language_detected { get; set; }
        public int profanity_check { get; set; }
        public int pasted_response { get; set; }
        public double pasted_response_score { get; set; }
        public int typed_response_time { get; set; }
        public double garbage_words_score { get; set; }
        public int garbage_words { get; set; }
        /// <summary>
        /// composite_score is an int while the component scores are doubles, so a fractional
        /// composite cannot be stored here.
        /// </summary>
        public int composite_score { get; set; }
    }

    /// <summary>
    /// SampleChainSReview holds a list of these input and score pairs.
    /// </summary>
    public class SampleChainResult
    {
        public SampleChainInput input { get; set; }
        public SampleChainScore score { get; set; }
    }

    public class SampleChainSReview
    {
        public List<SampleChainResult> results { get; set; }
    }



    public class JsonCredentials
    {
        public string username { get; set; }
        public string password { get; set; }
        public string deviceid { get; set; }
    }

    public class JsonUser
    {
        public int id { get; set; }
        public string deviceID { get; set; }
        public string lastName { get; set; }
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public int qualityscore { get; set; }
        public string gender { get; set; }
        public string address { get; set; }
        public string primaryPhone { get; set; }
        public int countryID { get; set; }
        public string zip { get; set; }
        public string state { get; set; }
        public string city { get; set; }
        /// <summary>
        /// dob, created and modified start with a fixed default timestamp string, so a new instance
        /// has non-null text there, and any date logic must parse it.
        /// </summary>
        public string dob { get; set; } = "1990-12-31 00:00:00";
        /// <summary>
        /// walletbalance is decimal while points, qualityscore and JsonUserPayments.amount are int;
        /// decimal to int needs an explicit cast that truncates, so 12.75m becomes 12.
        /// </summary>
        public decimal walletbalance { get; set; }
        public string walletpublickey { get; set; }
        public string walletprivatekey { get; set; }
        public int cintid { get; set; }
        public int newsletterActive { get; set; }
        public int referraluserid { get; set; }
        public int active { get; set; }
        public string ipaddress { get; set; }
        public string created { get; set; } = "1990-12-31 00:00:00";
        public string modified { get; set; } = "1990-12-31 00:00:00";
        public int emailverified { get; set; }
        public string firebasetoken { get; set; }
        public int points { get; set; }
        /// <summary>
        /// IsDuplicate defaults to false on a new instance.
        /// </summary>
        public bool IsDuplicate { get; set; }
    }

    /// <summary>
    /// Uses public fields rather than properties, like several types below; reflection through
    /// GetProperties will not see them, only GetFields will.
    /// </summary>
    public class JsonUserReward
    {
        public int id;
        public int userid;
        public int reward;
        public int rewardtype;
        public string ipaddress;
        /// <summary>
        /// created defaults to a fixed timestamp string that differs from the default JsonUser
        /// uses.
        /// </summary>
        public string created = "1990-01-02 15:04:05";
    }

    /// <summary>
    /// Same shape as JsonUserReward but with properties; status and paymenttype are bare ints whose
    /// meanings are not defined here.
    /// </summary>
    public class JsonUserPayments
    {
        public int id { get; set; }
        public int userid { get; set; }
        public int paymenttype { get; set; }
        public int amount { get; set; }
        public string toaddress { get; set; }
        public int status { get; set; }
        public string ipaddress { get; set; }
        public string created { get; set; } = "1990-01-02 15:04:05";
    }


    /// <summary>
    /// Ties an IP address, device id and country code to a userid, with public fields and a fixed
    /// default created string.
    /// </summary>
    public class JsonUserIp
    {
        public int id;
        public int userid;
        public string ipaddress;
        public string deviceid;
        public string countrycode;
        public string created = "1990-01-02 15:04:05";
    }

    public class JsonUserApps
    {
        public int id;
        public int userid;
        public string packagename;
    }

    public class JsonUserDemographics
    {
        public int id { get; set; }
        public int userID { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
        public string gender { get; set; }
        public string maritalStatus { get; set; }
        public string income { get; set; }
        public string zipCode { get; set; }
        public string education { get; set; }
        public string occupation { get; set; }
        public string occupationTitle { get; set; }
        public string homeAppliances { get; set; }
        public string travel { get; set; }
        public string dob { get; set; } = "1990-12-31 00:00:00";
    }

    public class JsonReferenceCountries
    {
        public int id;
        public string code;
        public string name;
    }

    public class JsonWebSurveys
    {
        public int id;
        public string title;
        public string link;
        public int rewards;
        public int status;
        public int countryID;
    }

    public class JsonWebSurveysUsers
    {
        public int id;
        public int userid;
        public int websurveysid;
        public int status;
    }

    /// <summary>
    /// startDate and endDate are strings with a fixed default, while JsonActionTaskRespondent uses
    /// DateTime for the same names, so moving values between them needs parsing.
    /// </summary>
    public class JsonActionTask
    {
        public int id;
        public int clientID;
        public int typeID;
        public string title;
        public string description;
        public string status;
        public int numRespondents;
        public string startDate = "1990-12-31 00:00:00";
        public string endDate = "1990-12-31 00:00:00";
    }

    /// <summary>
    /// Wraps a single surveyClass under survey, which carries the action task id and its questions.
    /// </summary>
    public class JsonSurvey
    {
        public surveyClass survey;
    }

    public class surveyClass
    {
        public int actionTaskID;
        public List<JsonQuestion> questions;
    }

    public class JsonQuestion
    {
        public int questionID;
        public int questionTypeID;
        public string displayText;
        /// <summary>
        /// optionTexts and optionValues are separate lists; nothing here keeps their counts equal
        /// or ties an entry in one to the same index in the other.
        /// </summary>
        public List<string> optionTexts;
        public List<int> optionValues;
    }

    public class JsonActionTaskRespondent
    {
        public int id;
        public int actionTaskID;
        public int userID;
        /// <summary>
        /// These DateTime fields are value types, so when unset they hold DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime startDate;
        public DateTime endDate;
        public DateTime created;
    }

    public class JsonActionTaskType
    {
        public int id;
        public string type;
        public string description;
        public bool valid;
    }

    public class JsonSurveyAnswer
    {
        public int id;
        public int actionTaskID;
        public int actionTaskRespondetID;
        public int questionID;
        /// <summary>
        /// responseValues is List&lt;float&gt; here but List&lt;int&gt; in surveyResponseList; int
        /// converts to float implicitly, while float to int needs a cast that truncates, so 2.7f
        /// becomes 2.
        /// </summary>
        public List<float> responseValues;
        public List<string> responseTexts;
        public DateTime created;
    }

    /// <summary>
    /// Wraps one surveyResponse, which groups the responses for a single actionTaskRespondentID.
    /// </summary>
    public class JsonSurveyResponse
    {
        public surveyResponse surveyResponse;
    }

    public class surveyResponse
    {
        public int actionTaskRespondentID;
        public List<surveyResponseList> responses;
    }

    public class surveyResponseList
    {
        public int questionID;
        /// <summary>
        /// Both a single responseText and a responseTexts list are present; nothing here requires
        /// one or the other.
        /// </summary>
        public string responseText;
        public List<string> responseTexts;
        public List<int> responseValues;
    }

    public class JsonSurveyQuestion
    {
        public int id;
        public int actionTaskID;
        public int questionTypeID;
        public string displayText;
        public int sortOrder;
        public DateTime created;
    }

    public class JsonSurveyQuestionOption
    {
        public int id;
        public int questionID;
        public string optionText;
        /// <summary>
        /// optionValue is a float, while JsonQuestion.optionValues holds ints.
        /// </summary>
        public float optionValue;
        public int sortOrder;
        public DateTime created;
    }

    public class JsonSurveyQuestionType
    {
        public int id;
        public string type;
        public string description;
        public bool valid;
        public DateTime created;
    }

    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class JsonClass
    {
    }

    public class JsonClient
    {
        public int id;
        public string companyName;
        public string lastName;
        public string firstName;
        public string middleName;
        public string address;
        public string city;
        public string state;
        public string zip;
        public string email;
        public string primaryPhone;
        /// <summary>
        /// created is DateTime here, unlike the string created members on several other types.
        /// </summary>
        public DateTime created;
    }

    public class JsonAffiliateLinks
    {
        public int id;
        public string title;
        public string description;
        public string terms;
        public int rewards;
        public string link;
        public string image;
        /// <summary>
        /// countries is one string rather than a list; created is a string with no default, so it
        /// is null until set.
        /// </summary>
        public string countries;
        public int order;
        public string created;
    }

    public class JsonDataEntryJob
    {
        public int id { get; set; }
        public string title { get; set; }
        /// <summary>
        /// fields is a single string, so any structure inside it is not typed by this class; price
        /// is decimal.
        /// </summary>
        public string fields { get; set; }
        public decimal price { get; set; }
        public int status { get; set; }
        public string created { get; set; } = "1990-01-02 15:04:05";
    }

    /// <summary>
    /// length and quadrant are plain ints that stay 0 unless set.
    /// </summary>
    public class JsonDataEntryJobFields
    {
        public string fieldname;
        public string type;
        public int length;
        public int quadrant;
        public string helptext;
    }

    public class JsonDataEntryPdf
    {
        public int id { get; set; }
        public int jobID { get; set; }
        /// <summary>
        /// jobID and originalJobID are separate ints; the created DateTime holds DateTime.MinValue
        /// until set.
        /// </summary>
        public int originalJobID { get; set; }
        public string originalfile { get; set; }
        public int status { get; set; }
        public DateTime created { get; set; }
    }

    public class JsonDataEntryUsers
    {
        public int id { get; set; }
        public int pdfID { get; set; }
        public int userID { get; set; }
        /// <summary>
        /// userformdata keeps the whole form as one string for each pdfID and userID pair.
        /// </summary>
        public string userformdata { get; set; }
        public int status { get; set; }
        public DateTime created { get; set; }
    }

    /// <summary>
    /// Shares fieldname and type with JsonDataEntryJobFields, with entry holding the value; the two
    /// types are unrelated by inheritance.
    /// </summary>
    public class JsonDataEntryJobFieldsUser
    {
        public string fieldname;
        public string type;
        public string entry;
        public int flag;
    }

    #region MarketCube

    /// <summary>
    /// Result header shared by the MarketCube wrappers; nothing here checks TotalCount against any
    /// list length.
    /// </summary>
    public class JsonMarketCubeResult
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public int TotalCount { get; set; }
    }

    public class JsonMarketCubeSurvey
    {
        public int SurveyId { get; set; }
        public string SurveyGuId { get; set; }
        public int ProjectId { get; set; }
        public string ExternalName { get; set; }
        public int SurveyStatusId { get; set; }
        public int LanguageId { get; set; }
        /// <summary>
        /// CPI and IR are doubles, unlike the string cpi on JsonYCintSurvey.
        /// </summary>
        public double CPI { get; set; }
        public int LOI { get; set; }
        public double IR { get; set; }
        public int TotalRemaining { get; set; }
        public bool NewSampleSource { get; set; }
        public int IndustryId { get; set; }
        public int StudyTypeId { get; set; }
        public int RefreshSample { get; set; }
        public bool IsMobileAllowed { get; set; }
        public bool IsNonMobileAllowed { get; set; }
        public bool IsTabletAllowed { get; set; }
        public bool IsPIDEnabled { get; set; }
        public bool IsSurveyGroupExist { get; set; }
        public bool CollectPII { get; set; }
        public double SurveyScore { get; set; }
        public bool Recommended { get; set; }
        public int AccountId { get; set; }
        public DateTime UpdateTimeStamp { get; set; }
        public string LiveLink { get; set; }
        public string TestLink { get; set; }
        /// <summary>
        /// The three DateTime stamps on this type hold DateTime.MinValue until set.
        /// </summary>
        public DateTime Qual_UpdateTimeStamp { get; set; }
        public DateTime Quota_UpdateTimeStamp { get; set; }
    }

    /// <summary>
    /// Surveys can be null when never set, so check it before enumerating.
    /// </summary>
    public class JsonMarketCubeSurveys
    {
        public JsonMarketCubeResult Result { get; set; }
        public List<JsonMarketCubeSurvey> Surveys { get; set; }
    }

    public class JsonMarketCubeSurveyQualification
    {
        public int QualificationId { get; set; }
        /// <summary>
        /// LogicalOperator is free text, and AnswerIds and AnswerCodes are string lists; this type
        /// places no limit on their values.
        /// </summary>
        public string LogicalOperator { get; set; }
        public int QualificationTypeId { get; set; }
        public DateTime UpdateTimeStamp { get; set; }
        public List<string> AnswerIds { get; set; }
        public List<string> AnswerCodes { get; set; }
    }

    /// <summary>
    /// Holds the qualifications for one SurveyId together with the shared result header.
    /// </summary>
    public class JsonMarketCubeSurveyQualifications
    {
        public JsonMarketCubeResult Result { get; set; }
        public int SurveyId { get; set; }
        public List<JsonMarketCubeSurveyQualification> SurveyQualifications { get; set; }
    }
    #endregion
}
