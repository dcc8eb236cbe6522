namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;

    /// <summary>
    /// This PaymentType describes the type of the payment.
    /// </summary>
    [Serializable]
    public enum PaymentType : short
    {
        /// <summary>
        /// The undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Create Payment
        /// </summary>
        Create = 1,

        /// <summary>
        /// Cancel Payment
        /// </summary>
        Cancel = 2,

        /// <summary>
        /// Change Payment
        /// </summary>
        Change = 3,

        /// <summary>
        /// The void
        /// </summary>
        Void = 4
    }
}
