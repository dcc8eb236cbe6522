/*
 * Asks for the events of one enrolled account program by its id.
 */
namespace Mobile.Models.Programs
{
    public class EnrolledProgramEventsRequest
    {
        public int AccountProgramId { get; set; }
    }
}
