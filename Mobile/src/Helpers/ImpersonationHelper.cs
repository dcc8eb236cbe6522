/*
 * Marks requests as impersonating either a user or a consumer without a user, by setting one of
 * two default request headers on the shared or a given HttpClient and removing the other. It also
 * reports whether each header is present and clears both.
 */
using System.Net.Http;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Helpers
{
    public class ImpersonationHelper
    {
        #region Static Methods

        public static void SetImpersonationKeys(int userId, long consumerId, HttpClient client = null)
        {
            // Set for user
            if (userId > 0)
            {
                HttpClientHelper.EnsureDefaultRequestHeaderExists(HttpHeaderKey.ImpersonateUserId,
                    userId.ToString(), client);

                HttpClientHelper.RemoveDefaultRequestHeader(HttpHeaderKey.ImpersonateConsumerIdWithoutUserId, client);
            }

            // Set for consumer (with no user)
            else
            {
                HttpClientHelper.RemoveDefaultRequestHeader(HttpHeaderKey.ImpersonateUserId, client);

                HttpClientHelper.EnsureDefaultRequestHeaderExists(HttpHeaderKey.ImpersonateConsumerIdWithoutUserId,
                    consumerId.ToString(), client);
            }
        }

        public static bool IsImpersonatingUser(HttpClient client = null)
        {
            // A presence check only; the header's value is not read.
            return HttpClientHelper.CheckDefaultRequestHeaderExists(HttpHeaderKey.ImpersonateUserId, client);
        }

        public static bool IsImpersonatingConsumerWithoutUser(HttpClient client = null)
        {
            return HttpClientHelper.CheckDefaultRequestHeaderExists(HttpHeaderKey.ImpersonateConsumerIdWithoutUserId, client);
        }

        /// <summary>
        /// Removes all impersonation keys.
        /// </summary>
        public static void ClearImpersonationKeys(HttpClient client = null)
        {
            // Both removals always run; each returns false when its header is absent, and that
            // result is ignored here.
            HttpClientHelper.RemoveDefaultRequestHeader(HttpHeaderKey.ImpersonateUserId, client);
            HttpClientHelper.RemoveDefaultRequestHeader(HttpHeaderKey.ImpersonateConsumerIdWithoutUserId, client);
        }

        #endregion
    }
}
