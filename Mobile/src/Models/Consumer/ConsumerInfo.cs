/*
 * Carries a consumer's id and full name under the shared IConsumerInfo contract.
 */
using ELLEDEX.Shared.DataModel.Contracts.Consumer;

namespace Mobile.Models.Consumer
{
    public class ConsumerInfo : IConsumerInfo
    {
        public long ConsumerId { get; set; }

        public string FullName { get; set; }
    }
}
