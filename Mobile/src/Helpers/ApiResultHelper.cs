using Mobile.Services;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace Mobile.Helpers
{
    /// <summary>
    /// Extension methods and functions for ApiResult
    /// </summary>
    public static class ApiResultHelper
    {
        public static T HandleValue<T>(this ApiResult<T> result, [CallerMemberName] string callerMemberName = null)
        {
            if (result.Error == null && result.Exception == null && result.Value != null)
            {
                return result.Value;
            }
            if (result.Error != null)
            {
                throw new Exception(result.Error?.Detail ?? $"{callerMemberName} ProblemDetails Title: {result.Error?.Title}, Status: {result.Error?.Status}, Errors: {result.Error?.Errors}, Type: {result.Error?.Type}, Instance: {result.Error?.Instance}, TraceId: {result.Error?.TraceId}");
            }
            if (result.Exception != null)
            {
                throw new Exception($"{callerMemberName} ApiResult exception occurred..." + result.Exception?.Message, result.Exception);
            }
            if (result.Value == null)
            {
                throw new Exception($"{callerMemberName} ApiResult value returned with no data");
            }

            throw new Exception($"{callerMemberName} ApiResult not recognized");
        }

        public static void DebugWrite<T>(ApiResult<T> result, string uri, string title, [CallerMemberName] string callerMemberName = null)
        {
            Uri myUri = new Uri(uri);
            string path = myUri.LocalPath;
            string query = myUri.Query;

            if (result == null)
            {
                Debug.WriteLine($"{callerMemberName}: result is null");
                return;
            }

            switch (result.Value)
            {
                case Array a:
                    Debug.WriteLine($"u: {path}");
                    Debug.WriteLine($"v: {query}");
                    Debug.WriteLine($"t: {title} status:{result.Status}, error:{result.Error?.Type}, exception:{result.Exception?.Message}");
                    Debug.WriteLine($"m:{callerMemberName} array length:{a.Length}");
                    break;
                default:
                    Debug.WriteLine($"t: {title} status:{result.Status}, val:{result.Value?.ToString()}, error:{result.Error?.Title}, exception:{result.Exception?.Message}");
                    break;
            }

#if DEBUG
            if (result.Error != null)
            {
                Debug.WriteLine($"m:{callerMemberName} error: title {result.Error?.Title}, status {result.Error?.Status}, details {result.Error?.Detail}, errors {result.Error?.Errors}, type {result.Error?.Type}, instance {result.Error?.Instance}, trace {result.Error?.TraceId}");
            }
            if (result.Exception != null)
            {
                var message = new StringBuilder();
                Exception exception = result.Exception;
                while (exception != null)
                {
                    message.Append($"{callerMemberName} exception message ({exception.GetType()}): " + exception.Message + ". ");
                    if (exception is AggregateException aex)
                    {
                        message.Append(string.Join("-AGMSG-", aex.InnerExceptions.Select(m => m.Message)));
                        exception = aex.InnerExceptions.LastOrDefault();
                        continue;
                    }
                    else
                    {
                        exception = exception.InnerException;
                    }
                }
                Debug.WriteLine(message);
            }
#endif

        }
    }
}
