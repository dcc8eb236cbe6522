using ELLEDEX.Shared.DataModel.Contracts.Outage;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Outage
{
    /// <summary>
    /// Represents an outage issue item.
    /// </summary>
    public class OutageIssueItem : IOutageIssueItem
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public Int32 Id { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets the problem code.
        /// </summary>
        /// <value>The problem code.</value>
        public String ProblemCode { get; set; }
    }
}
