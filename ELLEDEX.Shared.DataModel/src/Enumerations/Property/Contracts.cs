/*
 * Outcome codes for property requests, where both enums use Unspecified zero, Success 1 and Failed
 * 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Property
{
    public enum GetPropertyInfoResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum GetQuestionSetResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }
}
