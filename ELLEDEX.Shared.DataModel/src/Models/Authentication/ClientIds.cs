/*
 * Holds client identifier constants for comparing against authentication client ids.
 */
namespace ELLEDEX.Shared.DataModel.Models.Authentication
{
    public class ClientIds
    {
        public const string ValdeToMobile = "valdeto_mobile";
    }
}
