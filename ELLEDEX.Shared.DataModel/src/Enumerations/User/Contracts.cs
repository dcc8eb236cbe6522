/*
 * Outcome codes for user requests: nine enums, each with zero as the unset value, Success 1 and
 * Failed 2, some naming zero None and others Unspecified.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.User
{
    public enum DeleteUserResponseStatus
    {
        /// <summary>
        /// Zero is the value a status field holds before anything assigns it.
        /// </summary>
        None = 0,
        Success,
        Failed
    }

    public enum GetUserPreferencesResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum RecordActivityResponseStatus
    {
        None = 0,
        Success,
        Failed,
        /// <summary>
        /// Only this enum adds a fourth outcome, which implicit numbering puts at 3, right after
        /// Failed.
        /// </summary>
        UserNotFound
    }

    public enum RegisterDeviceResponseStatus
    {
        None = 0,
        Success,
        Failed
    }

    public enum RegisteredUserResponseStatus
    {
        None = 0,
        Success,
        Failed
    }

    public enum SecondaryUserResponseStatus
    {
        None = 0,
        Success,
        Failed
    }

    public enum SubmitUserPreferencesResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum UpdateSystemMessagingResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum UserResponseStatus
    {
        None = 0,
        Success,
        Failed
    }
}
