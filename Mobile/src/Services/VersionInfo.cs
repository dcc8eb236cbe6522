namespace Mobile.Services
{
    /// <summary>
    /// The app version the stores hold, as the server reports it.
    /// </summary>
    public class VersionInfo
    {
        public string VersionNumber { get; set; }
    }
}
