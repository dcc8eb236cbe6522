using Mobile.Services.Interfaces;

namespace Mobile.Services
{
    /// <summary>
    /// The services pages share, one instance each for the app's life.
    /// </summary>
    public static class ServiceWrapper
    {
        public static IBillingService BillingService { get; } = new BillingService();
    }
}
