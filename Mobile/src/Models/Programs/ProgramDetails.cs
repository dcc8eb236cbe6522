/*
 * Holds a program's cost, email and meter settings, and converts them to and from the JSON text in
 * Program.Details.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;
using System;

namespace Mobile.Models.Programs
{
    [Serializable]
    public class ProgramDetails : IProgramDetails
    {
        public decimal CostMonthly { get; set; }
        public decimal CostUpfront { get; set; }
        public int? EmailMonthly { get; set; }
        public int? EmailUpfront { get; set; }
        public string AmiMeterNumber { get; set; }
        public string TVAMeterNumber { get; set; }

        public string AutomaticStatusExpiration { get; set; }
        public string MeterRateCode { get; set; }
        public string ParentMeterNumber { get; set; }

        public string Serialize() => JsonConvert.SerializeObject(this);

        public static ProgramDetails DeSerialize(string details)
        {
            // Null or empty text gives default values (zero costs, null email ids and strings)
            // rather than a null object. Other text is parsed by Json.NET.
            if (details == null || details == "")
            {
                return new ProgramDetails();
            }
            return JsonConvert.DeserializeObject<ProgramDetails>(details);
        }
    }
}
