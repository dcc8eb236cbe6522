namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// What the confirm step of paperless billing will do to an account: enrol it in paperless
    /// billing, return it to paper bills, or nothing.
    /// </summary>
    public enum ConfirmEbillingEnrollmentRequestType
    {
        Unspecified,
        Enroll,
        UnEnroll,
        NoChange
    }
}
