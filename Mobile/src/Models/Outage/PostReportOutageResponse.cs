using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Outage;
using ELLEDEX.Shared.DataModel.Enumerations.Outage;

namespace Mobile.Models.Outage
{
    /// <summary>
    /// Represents a post report of an outage response.
    /// </summary>
    public class PostReportOutageResponse : IPostReportOutageResponse
    {
        /// <summary>
        /// Gets the report outage response status.
        /// </summary>
        /// <value>The report outage response status.</value>
        public ReportOutageResponseStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public String ErrorMessage { get; set; }
    }
}
