namespace ELLEDEX.Shared.DataModel.Helpers
{
    /// <summary>
    /// Contains settings and methods used for generating and verifying 
    /// Two Factor Authentication (TOTP) codes.
    /// </summary>
    public class TwoFactorAuthenticationHelper
    {
        public const string APPLICATION_NAME = "ValdeTo";

        public const int TIMESPAN_FROM_SECONDS = 30;

        public string GenerateTwoFactorKey(int utilityId, int userId)
        {
            // Joins both ids with a hyphen, so utility 5 and user 42 give "5-42".
            return string.Format("{0}-{1}", utilityId, userId);
        }
    }
}
