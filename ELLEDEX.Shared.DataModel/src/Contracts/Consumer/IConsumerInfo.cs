/*
 * Holds a consumer's long id and full name as a single string.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Consumer
{
    public interface IConsumerInfo
    {
        long ConsumerId { get; set; }
        string FullName { get; set; }
    }
}
