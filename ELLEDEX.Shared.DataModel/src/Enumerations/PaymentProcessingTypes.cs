namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;
    using global::ELLEDEX.Globalization.Resources;

    /// <summary>
    /// Payment processing type enumeration.
    /// </summary>
    [Flags]
    public enum PaymentProcessingTypes
    {
        /// <summary>
        /// The none
        /// </summary>
        None = 0,

        /// <summary>
        /// Credit card account
        /// </summary>
        [FontAwesomeIcon(IconClass = "fas fa-credit-card")]
        [Name(nameof(Resource.Global_Text_Credit_Card), typeof(Resource))]
        Credit = 1,

        /// <summary>
        /// Bank account
        /// </summary>
        [FontAwesomeIcon(IconClass = "fas fa-university")]
        [Name(nameof(Resource.Global_Text_Bank_Account), typeof(Resource))]
        Bank = 2,

        /// <summary>
        /// Paypal account
        /// </summary>
        [FontAwesomeIcon(IconClass = "fab fa-paypal")]
        [Name(nameof(Resource.PaymentProcessingTypes_Paypal_Account), typeof(Resource))]
        PayPalAccount = 4,

        /// <summary>
        /// Paypal Credit
        /// </summary>
        [FontAwesomeIcon(IconClass = "fab fa-paypal")]
        [Name(nameof(Resource.PaymentProcessingTypes_Paypal_Credit), typeof(Resource))]
        PayPalCredit = 8,

        /// <summary>
        /// Venmo
        /// </summary>
        [FontAwesomeIcon(IconClass = "fas fa-mobile-alt")]
        [Name(nameof(Resource.PaymentProcessingTypes_Venmo), typeof(Resource))]
        Venmo = 16,

        /// <summary>
        /// Amazon Pay
        /// </summary>
        [FontAwesomeIcon(IconClass = "fab fa-amazon")]
        [Name(nameof(Resource.PaymentProcessingTypes_Amazon_Pay), typeof(Resource))]
        AmazonPay = 32,
    }
}
