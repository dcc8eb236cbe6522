using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Outage;
using ELLEDEX.Shared.DataModel.Enumerations.Outage;
using Newtonsoft.Json;

namespace Mobile.Models.Outage
{
    /// <summary>
    /// Represents a report outage response.
    /// </summary>
    public class ReportOutageResponse : IReportOutageResponse
    {
        /// <summary>
        /// Constructor for deserialization: the lists typed to the interfaces are read as the
        /// concrete items.
        /// </summary>
        [JsonConstructor]
        public ReportOutageResponse(AccountServiceLocationItem[] accountServiceLocations = null, OutageIssueItem[] outageIssues = null)
        {
            AccountServiceLocations = accountServiceLocations == null ? null : new List<IAccountServiceLocationItem>(accountServiceLocations);
            OutageIssues = outageIssues == null ? null : new List<IOutageIssueItem>(outageIssues);
        }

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

        /// <summary>
        /// Gets or sets the account service locations.
        /// </summary>
        /// <value>The account service locations.</value>
        public List<IAccountServiceLocationItem> AccountServiceLocations { get; set; }

        /// <summary>
        /// Gets or sets the outage issues.
        /// </summary>
        /// <value>The outage issues.</value>
        public List<IOutageIssueItem> OutageIssues { get; set; }

        /// <summary>
        /// Gets or sets the service location query.
        /// </summary>
        /// <value>The service location query.</value>
        public String ServiceLocationQuery { get; set; }

        /// <summary>
        /// Gets or sets the selected account number.
        /// </summary>
        /// <value>The selected account number.</value>
        public String SelectedAccountNumber { get; set; }

        /// <summary>
        /// Gets or sets the service location number.
        /// </summary>
        /// <value>The service location number.</value>
        public String ServiceLocationNumber { get; set; }

        /// <summary>
        /// Gets or sets the selected account service location.
        /// </summary>
        /// <value>The selected account service location.</value>
        public String SelectedAccountServiceLocation { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>The comments.</value>
        public String Comments { get; set; }

        /// <summary>
        /// Gets or sets the selected outage issue.
        /// </summary>
        /// <value>The selected outage issue.</value>
        public String SelectedOutageIssue { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the contact phone number.
        /// </summary>
        /// <value>The contact phone number.</value>
        public String ContactPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the outage map URL.
        /// </summary>
        /// <value>The outage map URL.</value>
        public String OutageMapUrl { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is submit outage report.
        /// </summary>
        /// <value><c>true</c> if this instance is submit outage report; otherwise, <c>false</c>.</value>
        public Boolean IsSubmitOutageReport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is confirm outage report.
        /// </summary>
        /// <value><c>true</c> if this instance is confirm outage report; otherwise, <c>false</c>.</value>
        public Boolean IsConfirmOutageReport { get; set; }
    }
}
