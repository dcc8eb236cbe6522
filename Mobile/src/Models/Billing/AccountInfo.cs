using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Contracts.Document;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Account;
using Mobile.Models.Documents;
using Mobile.Models.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Mobile.Models.Billing
{
    #region 7.26.0.0
    /// <summary>
    /// Contains pertinent account information used when pre-logged in and logged in to the system.  Lots of assumptions will be
    /// made by the UI logic when displaying it using this class.
    /// </summary>
    public class AccountInfo : IAccountInfo
    {
        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        /// <param name="latestPdfBillInfo"></param>
        /// <param name="latestBillInfo"></param>
        /// <param name="autoPayStatusInfo"></param>
        /// <param name="recentScheduledPayment"></param>
        [JsonConstructor]
        public AccountInfo(
            InternalDocumentInfo latestPdfBillInfo,
            ExternalDocumentInfo latestBillInfo,
            AccountAutoPayInfo autoPayStatusInfo,
            ELLEDEX.Shared.DataModel.Models.Payment.LedgerEntryItem recentScheduledPayment
            )
        {
            // Newtonsoft cannot create instances of the interface-typed properties, so the
            // concrete document, autopay and ledger types are taken here and stored behind their
            // interfaces.
            LatestPdfBillInfo = latestPdfBillInfo;
            LatestBillInfo = latestBillInfo;
            AutoPayStatusInfo = autoPayStatusInfo;
            RecentScheduledPayment = recentScheduledPayment;
        }

        /// <summary>
        /// Represents the value to be passed into function calls
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Represents a Friendly, masked, or otherwise formatted version of the AccountNumber
        /// </summary>
        public string AccountNumberDisplay { get; set; }

        /// <summary>
        /// Name associated with the account
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Indicates boolean commercial flag associated with this account
        /// </summary>
        public bool? AccountIsCommercial { get; set; }

        /// <summary>
        /// Indicates boolean commercial flag associated with this account's RateClass
        /// </summary>
        public bool? RateCodeIsCommercial { get; set; }

        /// <summary>
        /// Full address
        /// </summary>
        public string Address => Street + ", " + City + " " + State + " " + Zip;

        /// <summary>
        /// Address joins these parts without null checks. A null part becomes empty but its
        /// separators stay, so all four null gives "," followed by three spaces.
        /// </summary>
        public string Street { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string Zip { get; set; }

        /// <summary>
        /// Current amount due.
        /// </summary>
        public decimal? BalanceDue { get; set; }

        /// <summary>
        /// Date the Current Amount Due is due.
        /// </summary>
        public string BillDueDate { get; set; }

        /// <summary>
        /// Display valule for amount due, can be fomatted by the API
        /// </summary>
        public string BalanceDueDisplay
        {
            // This is computed once and cached, so a later change to BalanceDue is not reflected.
            // A null BalanceDue formats as 0. A value set by the API or a caller takes precedence.
            // Computing it on the fallback path also sets DueOrCredit as a side effect.
            get => _balanceDueDisplay ?? (_balanceDueDisplay = GetBalanceFormatted(BalanceDue.GetValueOrDefault()));
            set => _balanceDueDisplay = value;
        }
        
        /// <summary>
        /// Denotes whether BalanceDue is due or a credit
        /// </summary>
        public string DueOrCredit { get; set; }

        /// <summary>
        /// Amount that shows in red box that builds urgency
        /// </summary>
        public decimal? BalancePastDue { get; set; }

        /// <summary>
        /// The property relating to the account.
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Account holder's name.
        /// </summary>
        public string ConsumerFullName { get; set; }

        /// <summary>
        /// Denotes whether or not to display the Account Number in the Account card.
        /// </summary>
        public bool DisplayAccountNumberAndName { get; set; }

        /// <summary>
        /// If no PropertyName, the formatted account number is shown as the header.
        /// </summary>
        public string AccountTileHeader => 
            string.IsNullOrEmpty(PropertyName) ? string.Format(Resource.Mobile_AccountInfo_AccountNumberHeader, AccountNumberDisplay) : PropertyName;

        /// <summary>
        /// Indicates whether or not to show transactions by default on account card.
        /// </summary>
        public bool HideTransactionsByDefault { get; set; }

        /// <summary>
        /// A list of transactions with description and amounts.
        /// </summary>
        public List<TransactionInfo> Transactions { get; set; }

        /// <summary>
        /// Most recent or upcoming bill info if a PDF has been generated.
        /// </summary>
        public IInternalDocumentInfo LatestPdfBillInfo { get; set; }

        /// <summary>
        /// External URL if LatestPdfBillInfo is null.
        /// </summary>
        public IExternalDocumentInfo LatestBillInfo { get; set; }

        /// <summary>
        /// Most recent payment amount.
        /// </summary>
        public decimal? LastPaymentAmount { get; set; }

        /// <summary>
        /// Most recent payment date.
        /// </summary>
        public DateTime? LastPaymentDate { get; set; }

        /// <summary>
        /// Free form text displayed in the account card on the bottom.
        /// </summary>
        public string Notices { get; set; }

        /// <summary>
        /// Displays String Value of AutoPayStatus.FormattedAutoPayEnrollmentStatus Output to consumer.
        /// </summary>
        public string AutoPayDescription
        {
            // This is cached on first read, so assigning AutoPayStatusInfo afterwards does not
            // change the text unless this is set back to null.
            get => _autoPayDisplay ?? (_autoPayDisplay = BuildAutoPayEnrollmentString());
            set => _autoPayDisplay = value;
        }

        /// <summary>
        /// Allows entire account to be marked as Paperless
        /// </summary>
        public string EBillingStatus
        {
            // This is cached on first read. A later change to AccountBillDeliveryStatus is not
            // reflected unless this is set back to null.
            get => _billingStatusDisplay ?? (_billingStatusDisplay = GetBillingStatusDisplay(AccountBillDeliveryStatus));
            set => _billingStatusDisplay = value;
        }

        /// <summary>
        /// Indicates paperless status of account (Paperless / Enrolled in Paperless)
        /// </summary>
        public AccountBillDeliveryState? AccountBillDeliveryStatus { get; set; }

        /// <summary>
        /// Indicates whether this account is paperless (email only billing) or not.
        /// </summary>
        public bool AccountIsPaperless { get; set; }

        /// <summary>
        /// Details about the account's current autopay configuration.
        /// </summary>
        public IAccountAutoPayInfo AutoPayStatusInfo { get; set; }

        /// <summary>
        /// A record of the most recent scheduled payment
        /// </summary>
        public ILedgerEntryItem RecentScheduledPayment { get; set; }

        /// <summary>
        /// Property indicating whther or not the account has an active outage
        /// </summary>
        public bool HasActiveOutage { get; set; }

        /// <summary>
        /// Property indicating the outage start date
        /// </summary>
        public DateTime? OutageStartDate { get; set; }

        /// <summary>
        /// indicates the account has any active payment arrangements
        /// </summary>
        public bool HasPaymentArrangements { get; set; }

        /// <summary>
        /// Defines the display format of the balance according to client preferences.
        /// </summary>
        private string _balanceDueDisplay { get; set; }

        /// <summary>
        /// Shows consumer if paperless EMail Delivery is selected or print/mail if paperless is not selected.
        /// </summary>
        private string _billingStatusDisplay { get; set; }

        /// <summary>
        /// Displays String Value of AutoPayStatus.FormattedAutoPayEnrollmentStatus Output to consumer.
        /// </summary>
        private string _autoPayDisplay { get; set; }

        /// <summary>
        /// Defines the Balance Due Display for the mobile app
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetBalanceFormatted(decimal value)
        {
            // If the client has special display criteria, provide it
            UtilitySettings settings = GlobalSettings.Instance.UtilitySettings;
            // BalanceDisplayFormat holds up to two pipe-separated format strings. The first is for
            // zero or negative values and the second for positive ones. Both receive the absolute
            // value. For example, -12.5 with "{0:C} CR|{0:C}" gives "$12.50 CR" under an en-US
            // culture.
            var hasBalanceDisplayFormat = !string.IsNullOrEmpty(settings.BillingPaymentSettings.BalanceDisplayFormat);
            if (hasBalanceDisplayFormat)
            {
                string[] formats = settings.BillingPaymentSettings.BalanceDisplayFormat.Split('|');

                // Zero uses the first format. If the matching format is empty or absent, this
                // falls through to the plain currency string. When a client format is used,
                // DueOrCredit is left untouched.
                if (value <= 0.0M && !string.IsNullOrEmpty(formats[0]))
                    return string.Format(formats[0], Math.Abs(value));
                else if (value > 0.0M && formats.Length > 1 && !string.IsNullOrEmpty(formats[1]))
                    return string.Format(formats[1], Math.Abs(value));
            }

            // otherwise return the general currency string
            this.DueOrCredit = value < 0.0M ? Resource.Mobile_AccountInfo_Due :
                value > 0.0M ? Resource.Global_Text_Credit + " " : Resource.Mobile_AccountInfo_Due;
            // The sign is dropped here, and DueOrCredit (set just above) carries the direction.
            // Only a value above zero gets the credit label with a trailing space, while zero and
            // negatives get the due label. "C" follows the current culture.
            return Math.Abs(value).ToString("C");
        }

        /// <summary>
        /// Provides client with AccountBillDeliveryState as string
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        public string GetBillingStatusDisplay(AccountBillDeliveryState? state)
        {
            // A null state, or any state other than EBill (email only), shows the enrol
            // prompt.
            return state == AccountBillDeliveryState.EBill ? Resource.Mobile_AccountInfo_EnrolledInPaperless
                                                                              : Resource.Mobile_AccountInfo_EnrollInPaperless;
        }

        /// <summary>
        /// Builds text to display the autopay enrollment status to the consumer
        /// </summary>
        /// <returns></returns>
        public string BuildAutoPayEnrollmentString()
        {
            // The enrol prompt stays unless the account-level or the payment-level autopay flag is
            // set.
            var enrollmentString = Resource.Mobile_AccountInfo_EnrollInAutoPay;

            if (AutoPayStatusInfo != null && (AutoPayStatusInfo.AccountConfigurationAutoPayEnrolled ||
                                              AutoPayStatusInfo.PaymentConfigurationAutoPayEnrolled))
            {
                // The mobile text is preferred. The general description is used when the mobile
                // text is null or empty, even if the general one is also null.
                enrollmentString = string.IsNullOrEmpty(AutoPayStatusInfo.MobileAutoPayDescription)
                                       ? AutoPayStatusInfo.AutoPayDescription
                                       : AutoPayStatusInfo.MobileAutoPayDescription;
            }

            // The API text may carry HTML line breaks, so the three break spellings are turned
            // into newlines. None of them overlaps another, so their order does not matter. The
            // null-conditional covers a null description.
            enrollmentString = enrollmentString?.Replace("<br/>", Environment.NewLine);
            enrollmentString = enrollmentString?.Replace("<br>", Environment.NewLine);
            enrollmentString = enrollmentString?.Replace("</br>", Environment.NewLine);

            return enrollmentString;
        }
    }
    #endregion
}
