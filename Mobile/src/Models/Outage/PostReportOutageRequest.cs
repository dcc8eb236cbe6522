using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Outage;

namespace Mobile.Models.Outage
{
    /// <summary>
    /// Represents a post report outage request.
    /// </summary>
    public class PostReportOutageRequest : IPostReportOutageRequest
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public String Description { get; set; }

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
        /// Gets or sets a value indicating whether this instance is submit outage report.
        /// </summary>
        /// <value><c>true</c> if this instance is submit outage report; otherwise, <c>false</c>.</value>
        public Boolean IsSubmitOutageReport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is confirm outage report.
        /// </summary>
        /// <value><c>true</c> if this instance is confirm outage report; otherwise, <c>false</c>.</value>
        public Boolean IsConfirmOutageReport { get; set; }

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
        /// Gets or sets the selected account service location.
        /// </summary>
        /// <value>The selected account service location.</value>
        public String SelectedAccountServiceLocation { get; set; }

        /// <summary>
        /// Gets or sets the contact phone number.
        /// </summary>
        /// <value>The contact phone number.</value>
        public String ContactPhoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the contact first name.
        /// </summary>
        /// <value>The contact first name.</value>
        public String ContactFirstName { get; set; }

        /// <summary>
        /// Gets or sets the service location number.
        /// </summary>
        /// <value>The service location number.</value>
        public String ServiceLocationNumber { get; set; }
    }
}
