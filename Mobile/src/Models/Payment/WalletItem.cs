using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a wallet item
    /// </summary>
    public class WalletItem : IWalletItem
    {
        /// <summary>
        /// The id for this wallet item
        /// </summary>
        public Int32 Id { get; set; }

        /// <summary>
        /// The nickname for this wallet item
        /// </summary>
        public String Nickname { get; set; }

        /// <summary>
        /// The credit card number for this wallet item
        /// </summary>
        public string CardNumber { get; set; }

        /// <summary>
        /// The routing number for this wallet item
        /// </summary>
        public String RoutingNumber { get; set; }

        /// <summary>
        /// The bank account number for this wallet item
        /// </summary>
        public String BankAccountNumber { get; set; }

        /// <summary>
        /// The payment type for this wallet item 
        /// (i.e. Visa, Bank Account, MasterCard, American Express)
        /// </summary>
        public String PaymentType { get; set; }

        /// <summary>
        /// The user id for this wallet item
        /// </summary>
        public Int32 UserId { get; set; }

        /// <summary>
        /// The token for this wallet item
        /// </summary>
        public String Token { get; set; }
    }
}
