// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider (Syncfusion licensing): registering a
// licence key makes and checks no key here; it does nothing.
namespace Syncfusion.Licensing
{
    public class SyncfusionLicenseProvider
    {
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}
