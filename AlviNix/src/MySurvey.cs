namespace AlviNix
{
    /// <summary>
    /// One row of the surveys lists (Surveys, Surveys hub, YourSurveys).
    /// </summary>
    public class MySurvey
    {
        public int mActionTaskID { get; set; }
        public string mTitle { get; set; }
        public string mDescription { get; set; }
        public string mStartDate { get; set; }
        public string mStatus { get; set; }
        public string mLength { get; set; }
        public string mAmount { get; set; }
        public string mLink { get; set; }
        public string mcolor { get; set; }
    }

    /// <summary>
    /// The rows a surveysAdapter shows; a null entry is a hidden row.
    /// </summary>
    public class surveys
    {
        public MySurvey[] surveysList { get; set; }

        public int numSurveys
        {
            get { return surveysList.Length; }
        }

        public MySurvey this[int i]
        {
            get { return surveysList[i]; }
        }
    }
}
