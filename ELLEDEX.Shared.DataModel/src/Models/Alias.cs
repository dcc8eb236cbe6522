/*
 * Links an external system identifier and access token with a billing address; the copy
 * constructor copies all four properties.
 */
using ELLEDEX.Globalization;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class Alias
    {
        public string AccessToken { get; set; }
        public string ExternalIdentifier { get; set; }
        public ExternalSystem ExternalSystem { get; set; }
        public Address BillingAddress { get; set; }

        public Alias() { }

        public Alias(Alias alias)
            : this()
        {
            ExternalIdentifier = alias.ExternalIdentifier;
            ExternalSystem = alias.ExternalSystem;
            AccessToken = alias.AccessToken;
            // BillingAddress is a class, so the copy and the source share one Address instance.
            BillingAddress = alias.BillingAddress;
        }
    }
}
