using System;
using System.Collections.Generic;
using System.Net;
using ELLEDEX.Shared.DataModel.Models;
using Newtonsoft.Json;

namespace Mobile.Services
{
    /// <summary>
    /// What a RequestProvider call gave: the HTTP status, and on failure the server's problem
    /// details (Error) or the exception that stopped the call.
    /// </summary>
    public class ApiResult
    {
        public HttpStatusCode? Status { get; set; }

        public ApiProblemDetails Error { get; set; }

        public Exception Exception { get; set; }

        public bool IsSuccess => Error == null && Exception == null;
    }

    public class ApiResult<T> : ApiResult
    {
        public T Value { get; set; }
    }

    /// <summary>
    /// The problem-details body with the validation errors and trace id that ASP.NET adds.
    /// </summary>
    public class ApiProblemDetails : ProblemDetails
    {
        public ApiProblemDetails(string detail, int status) : base(detail, status)
        {
        }

        [JsonProperty("errors")]
        public Dictionary<string, string[]> Errors { get; set; }

        [JsonProperty("traceId")]
        public string TraceId { get; set; }
    }
}
