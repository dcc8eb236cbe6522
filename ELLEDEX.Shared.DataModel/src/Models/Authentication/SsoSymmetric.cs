/*
 * Data carried by a symmetric single sign-on payload: email, customer numbers, expiration, and an
 * optional preselected customer and account.
 */
using System;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.Authentication
{
    public class SsoSymmetric
    {
        public string EmailAddress { get; set; }
        public string[] CustomerNumbers { get; set; }
        public DateTime Expiration { get; set; }
        public long? SelectedCustomerId { get; set; }
        public string SelectedAccountNumber { get; set; }
    }
}
