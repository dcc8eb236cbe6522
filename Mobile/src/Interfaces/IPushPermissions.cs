namespace Mobile.Interfaces
{
    /// <summary>
    /// The platform head's way to ask the user to allow notifications (Android: the
    /// POST_NOTIFICATIONS permission). The head registers its implementation in DependencyService.
    /// </summary>
    public interface IPushPermissions
    {
        void PromptForPushPermission();
    }
}
