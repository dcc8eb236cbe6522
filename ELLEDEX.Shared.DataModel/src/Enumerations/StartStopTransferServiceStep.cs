/*
 * Names the steps of the start, stop or transfer service flow.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum StartStopTransferServiceStep
    {
        None=0,
        /// <summary>
        /// This member is implicitly 1, and each later member is one more, so
        /// TransferStopServiceInfo is 9. Inserting a member renumbers every member after it.
        /// </summary>
        ServiceOption,
        ServiceInfo,
        ServiceDate,
        BillingAddress,
        CustomerInfo,
        Summary,
        Final,
        AddressAndDateConfirmation,
        TransferStopServiceInfo
    }
}
