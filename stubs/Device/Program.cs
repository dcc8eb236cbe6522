// Stand-in for the phone (the Android head's MainActivity): starts Mobile.App on the platform
// stand-in, prints the screen as text and takes commands from standard input, one a line.
// Setting: MOBILE_API_URI, the resource API's base address (e.g. http://127.0.0.1:5123/resourceapi).
using System;

namespace MobileDevice
{
    public static class Program
    {
        public static int Main()
        {
            ApplySettings();
            var phone = new Phone();
            Console.Write(phone.Start(() => new Mobile.App()));
            Console.Write(phone.Do("show"));
            while (!phone.Closed)
            {
                if (!Console.IsInputRedirected)
                    Console.Write("> ");
                var line = Console.ReadLine();
                if (line == null)
                    break;
                if (Console.IsInputRedirected)
                    Console.WriteLine("> " + line);
                try
                {
                    Console.Write(phone.Do(line));
                }
                catch (CommandException e)
                {
                    Console.WriteLine("? " + e.Message);
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads the device's settings from the environment: MOBILE_API_URI, and MOBILE_BRAND_UTILITY_ID (the
        /// utility a branded build is made for; unset, the phone runs the unbranded build that lists the utilities).
        /// </summary>
        public static void ApplySettings()
        {
            var apiUri = Environment.GetEnvironmentVariable("MOBILE_API_URI");
            if (!string.IsNullOrWhiteSpace(apiUri))
                Mobile.Constants.ApiUri = apiUri.TrimEnd('/');
            Mobile.Constants.BrandUtilityId = int.TryParse(Environment.GetEnvironmentVariable("MOBILE_BRAND_UTILITY_ID"), out var brand) ? brand : (int?)null;
        }
    }
}
