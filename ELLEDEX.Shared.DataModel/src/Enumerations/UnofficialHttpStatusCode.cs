namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// 280 falls in the 2xx success range, so clients that only check for success treat it as a
    /// normal response.
    /// </summary>
    public enum UnofficialHttpStatusCode
    {
        // This is not official but the correct status code to use.
        VerificationCodeRequired = 280
    }
}
