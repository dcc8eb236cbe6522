/*
 * Numbers the solar sign-up steps from 1, each with a Description string as its label.
 */
using System.ComponentModel;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum SolarSignUp
    {
        [Description("Step 1")]
        Info = 1,
        [Description("Summary")]
        Summary = 2,
        [Description("Manage Subscription")]
        ManageSubscription = 3,
        [Description("Final")]
        Final = 4
    }
}
