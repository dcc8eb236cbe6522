namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using global::ELLEDEX.Globalization.Resources;

    /// <summary>
    /// This PaymentArrangementDuration describes the time frame of the payment arrangement made by the customer.
    /// </summary>
    public enum PaymentArrangementDuration
    {
        /// <summary>
        /// The weekly
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_Weekly", typeof(Resource))]
        Weekly = 1,

        /// <summary>
        /// The biweekly
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_Biweekly", typeof(Resource))]
        Biweekly = 2,

        /// <summary>
        /// The monthly
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_Monthly", typeof(Resource))]
        Monthly = 3,

        /// <summary>
        /// The three months
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_3_Months", typeof(Resource))]
        ThreeMonths = 4,

        /// <summary>
        /// The six months
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_6_Months", typeof(Resource))]
        SixMonths = 5,

        /// <summary>
        /// The nine months
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_9_Months", typeof(Resource))]
        NineMonths = 6,

        /// <summary>
        /// The twelve months
        /// </summary>
        [Name("Enum_PaymentArrangementDuration_12_Months", typeof(Resource))]
        TwelveMonths = 7,
    }
}
