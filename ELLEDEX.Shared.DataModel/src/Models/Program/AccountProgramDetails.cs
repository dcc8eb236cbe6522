/*
 * Holds extra sign-up data for an account program and stores it as JSON through Json.NET.
 * Serialize writes the public properties, and DeSerialize rebuilds them, giving a blank instance
 * for null or empty text.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    [Serializable]
    public class AccountProgramDetails : IAccountProgramDetails
    {
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAccount { get; set; }
        public string BeneficiaryAddress { get; set; }
        public decimal PanelCost { get; set; }
        public BriravanPaymentMethods PaymentType { get; set; }
        public string SignUpEmail { get; set; }
        public ProgramSubscriptionType SubscriptionType { get; set; }
        public int Amount { get; set; }
        public int? SignUpUserId { get; set; }
        public string SignUpUserName { get; set; }
        public string Serialize() => JsonConvert.SerializeObject(this);

        public static AccountProgramDetails DeSerialize(string details)
        {
            // Only null and the empty string get the default object. Whitespace or other text goes
            // straight to Json.NET, which throws on malformed JSON.
            if (details == null || details == "")
            {
                return new AccountProgramDetails();
            }
            return JsonConvert.DeserializeObject<AccountProgramDetails>(details);
        }
    }
}
