/*
 * Holds a program's cost, email, meter and status-expiration details and converts them to and from
 * JSON with Json.NET. Output from Serialize can be stored in a Details string and read back by
 * DeSerialize.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    [System.Serializable]
    public class ProgramDetails : IProgramDetails
    {
        #region IProgramDetails Implementation
        public decimal CostMonthly { get; set; }
        public decimal CostUpfront { get; set; }
        public int? EmailMonthly { get; set; }
        public int? EmailUpfront { get; set; }
        public string AmiMeterNumber { get; set; }
        public string TVAMeterNumber { get; set; }
        public string AutomaticStatusExpiration { get; set; }
        public string MeterRateCode { get; set; }
        public string ParentMeterNumber { get; set; }
        #endregion

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static ProgramDetails DeSerialize(string details)
        {
            // Null or empty text gives a default instance, with zero costs and null strings,
            // without calling Json.NET.
            if (details is null or "")
                return new ProgramDetails();

            return JsonConvert.DeserializeObject<ProgramDetails>(details);
        }
    }
}
