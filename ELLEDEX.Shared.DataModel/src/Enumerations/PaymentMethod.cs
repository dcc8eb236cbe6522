namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;
    using global::ELLEDEX.Globalization.Resources;
    using global::ELLEDEX.Shared.DataModel.CustomAttributes;

    /// <summary>
    /// Payment method type enumeration.
    /// </summary>
    [Flags]
    public enum PaymentMethod
    {
        /// <summary>
        /// The none
        /// </summary>
        None = 0,

        /// <summary>
        /// Visa
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_Visa), typeof(Resource))]
        Visa = 1,

        /// <summary>
        /// Master Card
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_MasterCard), typeof(Resource))]
        MasterCard = 2,

        /// <summary>
        /// American Express
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_American_Express), typeof(Resource))]
        AmericanExpress = 4,

        /// <summary>
        /// Discover
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_Discover), typeof(Resource))]
        Discover = 8,

        /// <summary>
        /// Diners
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_Diners), typeof(Resource))]
        Diners = 16,

        /// <summary>
        /// Visa (debit)
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_Visa_debit), typeof(Resource))]
        VisaDebit = 32,

        /// <summary>
        /// Master Card (debit)
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Credit)]
        [Name(nameof(Resource.Enum_PaymentMethod_Mastercard_debit), typeof(Resource))]
        MasterCardDebit = 64,

        /// <summary>
        /// Checking account
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Bank)]
        [Name(nameof(Resource.Enum_PaymentMethod_Checking), typeof(Resource))]
        Checking = 128,

        /// <summary>
        /// Savings account
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Bank)]
        [Name(nameof(Resource.Enum_PaymentMethod_Savings), typeof(Resource))]
        Savings = 256,

        /// <summary>
        /// Echeck
        /// </summary>
        [PaymentProcessingType(PaymentProcessingTypes.Bank)]
        [Name(nameof(Resource.Enum_PaymentMethod_eCheck), typeof(Resource))]
        eCheck = 512,
    }
}
