using Microsoft.AppCenter.Crashes;
using Xamarin.Essentials;

namespace Mobile.Helpers
{
    public static class BrandHelper
    {
	    public static bool BrandedAppDetected()
	    {
		    // Only null means "not branded". An empty string still counts as a branded app.
		    return Constants.BrandUtilityId  != null;
	    }

        public static object GetFlattenedVersionToBuildNumber()
        {
            // Asserts that VersionTracking.CurrentVersion and the build number in the Assembly versions numbers match.
            // This will help with testing in the future.
            var xamarinAppVersion = VersionTracking.CurrentVersion;    // eg. 3.5.1.0
            var oldbuildNumber = xamarinAppVersion.Replace(".", string.Empty); // eg. 3510, this is for comparison, we never really want the old one

            var utilitysOldAppVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName()
                .Version; // eg. serialized Version 3.5.1.0

            var appRelease = string.Format("{0}", utilitysOldAppVersion.Major);
            var appFeature = string.Format("{0}", utilitysOldAppVersion.Minor);

            // Build and revision are always "01". The result therefore depends
            // only on Major and Minor: assembly 3.5.x.y gives "350101".
            var appBuild = "01";
            var appRevision = "01";
            var appBuildNumber = appRelease + appFeature + appBuild + appRevision; // eg. 350101

            // A mismatch is reported to App Center without throwing, and the value is still
            // returned.
            if (appBuildNumber != oldbuildNumber)
            {
                Crashes.TrackError(
                    new System.Exception("Assembly build number (" + appBuildNumber + 
                        ") and Xamarin Essentials build number (" + oldbuildNumber + ") do not match"),
                    CrashHelper.CaptureUserInformation());
            }

            return appBuildNumber;
        }
    }
}
