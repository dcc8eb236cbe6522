namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// What the confirm step of autopay will do to an account.
    /// </summary>
    public enum ConfirmAutoPayEnrollmentRequestType
    {
        Unspecified,
        Enroll,
        Update,
        UnEnroll,
        NoChange
    }
}
