namespace Mobile.ViewModels
{
    /// <summary>
    /// Whether the wallet's payment method page adds a new method or edits a saved one.
    /// </summary>
    public enum WalletAddEditMode
    {
        Unspecified,
        Add,
        Edit
    }
}
