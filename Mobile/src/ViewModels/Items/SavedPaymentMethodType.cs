namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// What a payment method choice stands for: a saved card, a saved bank account, a saved
    /// alternate payment account, or a new method typed in the form.
    /// </summary>
    public enum SavedPaymentMethodType
    {
        Credit,
        Bank,
        Alternate,
        NewMethod
    }
}
