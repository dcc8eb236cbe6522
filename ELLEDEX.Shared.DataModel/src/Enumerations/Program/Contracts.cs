/*
 * Outcome codes for program requests, where all five enums share one layout: Unspecified at zero,
 * then Success 1 and Failed 2 by implicit numbering.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.Program
{
    public enum EligibleProgramsResponseStatus
    {
        /// <summary>
        /// Zero is the enum default, so an unassigned status reads as Unspecified.
        /// </summary>
        Unspecified = 0,
        Success,
        Failed
    }

    public enum EnrolledProgramEventsResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum EnrolledProgramsResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum ProgramEnrollResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }

    public enum ProgramUnenrollResponseStatus
    {
        Unspecified = 0,
        Success,
        Failed
    }
}
