using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Sms
    /// </summary>
    [Serializable]
    public class SmsDeliveryDetails : INotificationRecipientDetails
    {
        /// <summary>
        /// Phone Service Carrier i.e 'Sprint', 'Verizon'
        /// </summary>
        public PhoneCarrier PhoneCarrier { get; set; }

        /// <summary>
        /// Method for Generating SmsDeliveryDetails Instance
        /// </summary>
        /// <param name="phoneCarrier"></param>
        /// <returns></returns>
        public static SmsDeliveryDetails Create(PhoneCarrier phoneCarrier)
        {
            // Factory that sets only the carrier, which the SMS delivery needs.
            return new SmsDeliveryDetails
            {
                PhoneCarrier = phoneCarrier
            };
        }
    }
}
