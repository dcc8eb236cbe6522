namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;

    /// <summary>
    /// This PaymentStatus describes the status of the payment.
    /// </summary>
    [Serializable]
    public enum PaymentStatus : short
    {
        /// <summary>
        /// The undefined
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// The new
        /// </summary>
        New = 1,

        /// <summary>
        /// The submitted
        /// </summary>
        Submitted = 2,

        /// <summary>
        /// The complete
        /// </summary>
        Complete = 3,

        /// <summary>
        /// The canceled
        /// </summary>
        Canceled = 4,

        /// <summary>
        /// The scheduled
        /// </summary>
        Scheduled = 5,

        /// <summary>
        /// The processing
        /// </summary>
        Processing = 6,

        /// <summary>
        /// The processed
        /// </summary>
        Processed = 7,

        /// <summary>
        /// The returned
        /// </summary>
        Returned = 8,

        /// <summary>
        /// The charged back
        /// </summary>
        ChargedBack = 9,

        /// <summary>
        /// The failed
        /// </summary>
        Failed = 10
    }
}
