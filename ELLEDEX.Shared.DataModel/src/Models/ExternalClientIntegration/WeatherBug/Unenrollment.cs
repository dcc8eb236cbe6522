/*
 * Identifies a user to unenroll by email address and account number.
 */
namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class Unenrollment
    {
        public string Email { get; set; }
        public string AccountNumber { get; set; }
    }
}
