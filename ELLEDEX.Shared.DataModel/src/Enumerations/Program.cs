using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{

	/// <summary>
	/// Creates parts that are done in program
	/// </summary>
    public enum ProgramSignUp
    {
        /// <summary>
        /// sign up
        /// </summary>
        [LocalizedDescription("Global_Text_Sign_Up", typeof(Resource))]
        SignUp = 1,
        /// <summary>
        /// Each step takes the previous value plus one, because only SignUp is given a number, so
        /// Summary is 2 and History is 7. Inserting a member in the middle would renumber every
        /// later step and change the meaning of stored values.
        /// </summary>
        [LocalizedDescription("Global_Text_Summary", typeof(Resource))]
        Summary,
        /// <summary>
        /// Confirmation is 3 and follows Summary in the sign-up flow.
        /// </summary>
        [LocalizedDescription("Global_Text_Confirmation", typeof(Resource))]
        Confirmation,
        /// <summary>
        /// Manage is 4; its label comes from a shared global text key, not an enum-specific key.
        /// </summary>
        [LocalizedDescription("Global_Text_Manage", typeof(Resource))]
        Manage,
        /// <summary>
        /// Error is 5. The flow has no zero member, so a default(ProgramSignUp) of 0 is not a
        /// defined step.
        /// </summary>
        [LocalizedDescription("Global_Text_Error", typeof(Resource))]
        Error,
        /// <summary>
        /// Results is 6.
        /// </summary>
        [LocalizedDescription("Global_Text_Results", typeof(Resource))]
        Results,
        /// <summary>
        /// History is 7, the last step. A new step should be added after it so that existing
        /// numbers do not shift.
        /// </summary>
        [LocalizedDescription("Global_Text_History", typeof(Resource))]
        History

    }


    /// <summary>
    /// Specifies the kind of subscription to a program
    /// </summary>
    public enum ProgramSubscriptionType
    {
        /// <summary>
        /// Monthly program notification
        /// </summary>
        [Name("Enum_ProgramSubscriptionType_Monthly", typeof(Resource))]
        Monthly = 1,
        /// <summary>
        /// Prepaid subscription program
        /// </summary>
        [Name("Enum_ProgramSubscriptionType_Prepaid_Subscription", typeof(Resource))]
        Prepaid
    }
}
