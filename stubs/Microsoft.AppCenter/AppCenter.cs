// Stand-in for Microsoft.AppCenter.AppCenter (App Center SDK): what it is given is written to the
// console.
using System;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void SetUserId(string userId)
        {
            Console.Error.WriteLine($"[AppCenter] user id: {userId}");
        }
    }
}
