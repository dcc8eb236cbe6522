/*
 * Holds per-event figures for an account program (usage variance, credit, percent saved and an
 * email id) and round-trips them through Json.NET the same way as AccountProgramDetails.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    [Serializable]
    public class AccountProgramEventDetails : IAccountProgramEventDetails
    {
        public double kWhVariance { get; set; }
        public double CreditAmount { get; set; }
        public double PercentSaved { get; set; }
        public int EmailId { get; set; }
        public string Serialize() => JsonConvert.SerializeObject(this);

        public static AccountProgramEventDetails DeSerialize(string details)
        {
            // Null or empty text yields a zeroed object instead of a parse call.
            if (details == null || details == "")
            {
                return new AccountProgramEventDetails();
            }
            return JsonConvert.DeserializeObject<AccountProgramEventDetails>(details);
        }
    }
}
