namespace Mobile.Pages.Loading
{
    /// <summary>
    /// Why the loading page is shown: the normal start, or a new version waiting in the app store.
    /// </summary>
    public enum UpdateType
    {
        None = 0,
        AppStore
    }
}
