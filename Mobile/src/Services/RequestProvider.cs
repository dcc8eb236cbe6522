using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models.Authorization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;

namespace Mobile.Services
{
    /// <summary>
    /// Sends the app's HTTP requests through the shared client, with the caller's token as a bearer
    /// header. JSON in and out; a non-2xx answer becomes an ApiResult whose Error carries the status
    /// and the server's message, and a failed call one whose Exception is set.
    /// </summary>
    public class RequestProvider
    {
        private const string FormUrlEncoded = "application/x-www-form-urlencoded";

        private readonly UserToken _userToken;

        public RequestProvider(UserToken userToken)
        {
            _userToken = userToken;
        }

        #region GET

        public Task<ApiResult<TResult>> GetAsync<TResult>(string uri)
        {
            return SendAsync<TResult>(HttpMethod.Get, uri, null);
        }

        /// <summary>
        /// The request's properties go in the query string.
        /// </summary>
        public async Task<ApiResult<TResult>> GetAsync<TResult, TRequest>(string uri, TRequest request)
        {
            var query = request == null ? null : await request.ToFormUrlEncodedContent();
            return await GetAsync<TResult>(string.IsNullOrEmpty(query) ? uri : $"{uri}?{query}");
        }

        #endregion

        #region POST

        /// <summary>
        /// Posts the request as JSON.
        /// </summary>
        public Task<ApiResult<TResult>> PostAsync<TResult, TRequest>(string uri, TRequest request)
        {
            return SendAsync<TResult>(HttpMethod.Post, uri, new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, Constants.ApplicationJson));
        }

        /// <summary>
        /// Posts text that is already form-url-encoded.
        /// </summary>
        public Task<ApiResult<TResult>> PostAsync<TResult>(string uri, string urlEncodedString)
        {
            return SendAsync<TResult>(HttpMethod.Post, uri, new StringContent(urlEncodedString ?? string.Empty, Encoding.UTF8, FormUrlEncoded));
        }

        public async Task<ApiResult> PostAsync(string uri, string urlEncodedString)
        {
            return await PostAsync<object>(uri, urlEncodedString);
        }

        #endregion

        #region DELETE

        /// <summary>
        /// Sends content of the given media type as the body when content is given.
        /// </summary>
        public Task<ApiResult<TResult>> DeleteAsync<TResult>(string uri, string content = null, string mediaType = null)
        {
            return SendAsync<TResult>(HttpMethod.Delete, uri, content == null ? null : new StringContent(content, Encoding.UTF8, mediaType ?? Constants.ApplicationJson));
        }

        #endregion

        private async Task<ApiResult<TResult>> SendAsync<TResult>(HttpMethod method, string uri, HttpContent content)
        {
            var result = new ApiResult<TResult>();

            try
            {
                HttpClient client = HttpClientHelper.GetHttpClient();
                HttpClientHelper.EnsureDefaultRequestHeaderExists(HttpHeaderKey.Accept, Constants.ApplicationJson, client);

                var request = new HttpRequestMessage(method, uri) { Content = content };
                request.Headers.Add(HttpHeaderKey.ClientVersion.GetAttribute<HttpHeaderKeyAttribute>().KeyName, VersionTracking.CurrentVersion);
                if (!string.IsNullOrEmpty(_userToken?.AccessToken))
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _userToken.AccessToken);
                }

                HttpResponseMessage response = await client.SendAsync(request);
                result.Status = response.StatusCode;

                if (!response.IsSuccessStatusCode)
                {
                    result.Error = await ReadErrorAsync(response);
                }
                else if (typeof(TResult) == typeof(Stream))
                {
                    var stream = new MemoryStream();
                    await response.Content.CopyToAsync(stream);
                    stream.Position = 0;
                    result.Value = (TResult)(object)stream;
                }
                else
                {
                    string json = await response.Content.ReadAsStringAsync();
                    result.Value = string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<TResult>(json);
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
            }

            ApiResultHelper.DebugWrite(result, uri, $"{method} {uri}");

            return result;
        }

        /// <summary>
        /// Reads a problem-details body, or a body with a Message (or an OAuth error_description);
        /// otherwise the detail is the body text, else the reason phrase.
        /// </summary>
        private static async Task<ApiProblemDetails> ReadErrorAsync(HttpResponseMessage response)
        {
            string body = response.Content == null ? null : await response.Content.ReadAsStringAsync();

            ApiProblemDetails error = null;
            if (!string.IsNullOrWhiteSpace(body))
            {
                try
                {
                    var json = JObject.Parse(body);
                    error = json.ToObject<ApiProblemDetails>();
                    error.Detail = error.Detail ?? (string)(json["Message"] ?? json["message"] ?? json["error_description"]);
                }
                catch (JsonException)
                {
                }
            }

            error = error ?? new ApiProblemDetails(string.IsNullOrWhiteSpace(body) ? null : body, 0);
            error.Status = (int)response.StatusCode;
            error.Title = error.Title ?? response.ReasonPhrase;
            error.Detail = string.IsNullOrWhiteSpace(error.Detail) ? $"{(int)response.StatusCode} {response.ReasonPhrase}" : error.Detail;

            return error;
        }
    }
}
