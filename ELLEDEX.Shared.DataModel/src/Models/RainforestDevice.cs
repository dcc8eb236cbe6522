/*
 * Serializable device record with lower-camel property names. It holds identifiers, version
 * strings, status, location fields, a nested network and data payload, and lists of price and
 * billing schedules. Nothing is initialized here, so the nested objects and both lists stay null
 * until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class RainforestDevice
    {
        public string installCode { get; set; }
        public string name { get; set; }
        public string tag { get; set; }
        public string type { get; set; }
        public string swVersion { get; set; }
        public string fwVersion { get; set; }
        public string fwVersionM { get; set; }
        public string status { get; set; }
        public Data data { get; set; }
        public Network network { get; set; }
        public bool isBlocked { get; set; }
        public DateTime? lastContact { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string province { get; set; }
        public string country { get; set; }
        public string postalCode { get; set; }
        public List<PriceSchedule> priceSchedule { get; set; }
        public List<BillingSchedule> billingSchedule { get; set; }
        public string macAddress { get; set; }
        public string deviceGuid { get; set; }
    }
}
