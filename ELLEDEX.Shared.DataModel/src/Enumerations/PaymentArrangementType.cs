namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// This PaymentArrangementType specifies the type of the payment arrangement.
    /// </summary>
    public enum PaymentArrangementType
    {
        /// <summary>
        /// The extension
        /// </summary>
        Extension = 1,

        /// <summary>
        /// The arrangement
        /// </summary>
        Arrangement = 2,

        /// <summary>
        /// The extension, as the mobile app's options page names it
        /// </summary>
        QuickArrangement = Extension,

        /// <summary>
        /// The arrangement, as the mobile app's options page names it
        /// </summary>
        CreateArrangement = Arrangement,
    }
}
