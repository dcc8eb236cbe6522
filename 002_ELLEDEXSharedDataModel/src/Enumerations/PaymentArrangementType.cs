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
    }
}
