using System;
using System.Threading.Tasks;
using Mobile.Services;
using Newtonsoft.Json.Linq;

namespace Mobile.OnlineOffline
{
    /// <summary>
    /// The offline work on the local database. Both calls run to the end before returning, so a
    /// failure reaches the caller.
    /// </summary>
    public static class OfflineDataQuery
    {
        /// <summary>
        /// Posts the pending responses, oldest first, deleting each one the server took. The first
        /// refusal stops the upload and keeps it and the rest for the next try.
        /// </summary>
        public static void UploadPendingResponses()
        {
            var provider = new RequestProvider(GlobalSettings.Instance.UserToken);

            foreach (var pending in SqliteService.Connection.Query<PendingResponse>("SELECT * FROM PendingResponse ORDER BY CreatedUtc"))
            {
                var result = Task.Run(() => provider.PostAsync<JToken, JRaw>(pending.Url, new JRaw(pending.Json))).GetAwaiter().GetResult();
                if (!result.IsSuccess)
                {
                    throw new Exception(result.Error?.Detail ?? result.Exception?.Message);
                }

                SqliteService.Connection.Execute("DELETE FROM PendingResponse WHERE Id = ?", pending.Id);
            }
        }

        /// <summary>
        /// Fetches each kept survey again and stores its content; a survey that cannot be fetched
        /// keeps what it had.
        /// </summary>
        public static void RefreshSurveys()
        {
            var provider = new RequestProvider(GlobalSettings.Instance.UserToken);

            foreach (var survey in SqliteService.Connection.Query<Survey>("SELECT * FROM Survey"))
            {
                var result = Task.Run(() => provider.GetAsync<JToken>(survey.Url)).GetAwaiter().GetResult();
                if (result.IsSuccess && result.Value != null)
                {
                    SqliteService.Connection.Execute("UPDATE Survey SET Content = ?, RefreshedUtc = ? WHERE Id = ?", result.Value.ToString(), DateTime.UtcNow, survey.Id);
                }
            }
        }
    }
}
