/*
 * Shapes for deserializing an offer-wall JSON reply. The root holds a response object, which holds
 * the list of offers, each with its device, payout amount, image, description, action text and
 * link.
 */
using System;
using System.Collections.Generic;

namespace AlviNix.Api
{
    public class ApiOfferToro
    {
        public OfferToroResponse response { get; set; }
    }

    public class OfferToroResponse
    {
        public List<OfferToroOffer> offers { get; set; }
    }

    public class OfferToroOffer
    {
        public string device { get; set; }
        public double amount { get; set; }
        public string image_url_220x124 { get; set; }
        public string offer_desc { get; set; }
        public string call_to_action { get; set; }
        public string offer_url_easy { get; set; }
    }
}
