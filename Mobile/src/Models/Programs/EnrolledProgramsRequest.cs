/*
 * Asks for the programs an account is enrolled in, by account number.
 */
namespace Mobile.Models.Programs
{
    public class EnrolledProgramsRequest
    {
        public string AccountNumber { get;set; }
    }
}
