/*
 * Stores an account program's beneficiary, payment and sign-up fields, and converts them to and
 * from the JSON text kept in AccountProgram.Details.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
using System;

namespace Mobile.Models.Programs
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

        /// <summary>
        /// Property names become the JSON keys, so renaming a property stops existing stored text
        /// from filling it.
        /// </summary>
        public string Serialize() => JsonConvert.SerializeObject(this);

        public static AccountProgramDetails DeSerialize(string details)
        {
            // Null or empty text returns a default instance rather than null. Any other text goes
            // to Json.NET, which throws on malformed JSON, and the literal text null still yields
            // null.
            if (details == null || details == "")
            {
                return new AccountProgramDetails();
            }
            return JsonConvert.DeserializeObject<AccountProgramDetails>(details);
        }

    }
}
