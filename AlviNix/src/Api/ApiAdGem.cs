/*
 * Plain data classes that mirror an offer-list response: a status string plus a list of offer
 * records, each with nested reward, creative and locker details. They hold no logic; values are
 * set and read only through their public properties.
 */
using System;
using System.Collections.Generic;

namespace AlviNix.Api
{
    public class ApiAdGem
    {
        public List<Datum> Data { get; set; }
        public string Status { get; set; }
    }

    /// <summary>
    /// One offer record; Creatives, Lockers and AdgateRewards are separate nested objects, and the
    /// rate fields (Epc here and in Lockers, Cpm in AdgateRewards) are strings while Payout is a
    /// double.
    /// </summary>
    public class Datum
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Anchor { get; set; }
        public string Requirements { get; set; }
        public List<string> UserAgent { get; set; }
        public bool mobile_only { get; set; }
        public Creatives Creatives { get; set; }
        public string Epc { get; set; }
        public List<string> Categories { get; set; }
        public List<string> Tools { get; set; }
        public Lockers Lockers { get; set; }
        public AdgateRewards AdgateRewards { get; set; }
        public List<string> Countries { get; set; }
        public string Type { get; set; }
        public double Payout { get; set; }
        public string click_url { get; set; }
        public string PreviewUrl { get; set; }
    }

    public class AdgateRewards
    {
        public string Cpm { get; set; }
        public string Anchor { get; set; }
        public string Requirements { get; set; }
        public string Description { get; set; }
    }

    public class Creatives
    {
        public string Icon { get; set; }
    }

    public class Lockers
    {
        public string Epc { get; set; }
        public string DesktopAverageEpc { get; set; }
        public string MobileAverageEpc { get; set; }
    }
}
