/*
 * Holds an account's result for one program event (usage variance, credit, percent saved and an
 * email id) as JSON kept in AccountProgramEventResult.Details.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Newtonsoft.Json;
using System;
namespace Mobile.Models.Programs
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
            // Null or empty input gives a default instance instead of null.
            return string.IsNullOrEmpty(details) ? new AccountProgramEventDetails() : JsonConvert.DeserializeObject<AccountProgramEventDetails>(details);
        }
    }
}
