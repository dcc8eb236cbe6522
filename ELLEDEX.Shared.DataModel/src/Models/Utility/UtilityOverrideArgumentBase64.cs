namespace ELLEDEX.Shared.DataModel.Models.Utility
{
    /// <summary>
    /// Argument type for free text that is stored Base64-encoded (see
    /// UtilityOverrideArgument.GetEncodedValue).
    /// </summary>
    public class UtilityOverrideArgumentBase64
    {
    }
}
