/*
 * Groups the identifiers by screen, with each name prefixed by its page or control so the same
 * element name can appear on several screens without clashing.
 */
namespace Mobile.UITest.Lib.Models
{
    /// <summary>
    /// The AutomationIds that the views name, shared with the UI tests. Each value is its own name.
    /// </summary>
    public static class AutomationIds
    {
        /// <summary>
        /// ListView is the only identifier here with no page or control prefix.
        /// </summary>
        public const string ListView = nameof(ListView);

        /// <summary>
        /// Because nameof makes each value equal to its field name, renaming a field also changes
        /// the string the UI tests search for, so views and tests have to be rebuilt together.
        /// </summary>
        public const string UtilitySelectPage_Page = nameof(UtilitySelectPage_Page);
        public const string UtilityItem = nameof(UtilityItem);

        public const string LoginPage_RegisterUserButton = nameof(LoginPage_RegisterUserButton);

        public const string MasterPageDetail_NavTitleBar = nameof(MasterPageDetail_NavTitleBar);
        public const string MasterSideMenuPage_Page = nameof(MasterSideMenuPage_Page);

        public const string ExplorePage_Page = nameof(ExplorePage_Page);
        public const string PropertyView_ContentView = nameof(PropertyView_ContentView);

        public const string BillingPage_Page = nameof(BillingPage_Page);

        public const string UserProfilePage_Page = nameof(UserProfilePage_Page);
        public const string UserProfilePage_DeleteButton = nameof(UserProfilePage_DeleteButton);

        /// <summary>
        /// The three button identifiers share the WizardButtonBar prefix because they belong to one
        /// bar.
        /// </summary>
        public const string WizardButtonBar_BackButton = nameof(WizardButtonBar_BackButton);
        public const string WizardButtonBar_NextButton = nameof(WizardButtonBar_NextButton);
        public const string WizardButtonBar_SubmitButton = nameof(WizardButtonBar_SubmitButton);
    }
}
