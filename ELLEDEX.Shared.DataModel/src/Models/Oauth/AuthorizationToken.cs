/*
 * Data contracts for a stored OAuth authorization token and its issue details; only members marked
 * DataMember take part in data contract serialization. AuthorizationToken carries client, scope,
 * redirect and code-challenge values, plus one TokenData holding type, issuer, requestor, and
 * issue and expiry times.
 */
using System;
using System.Runtime.Serialization;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Oauth
{
    [DataContract]
    public class AuthorizationToken
    {
        /// <summary>
        /// Nullable, so a token may exist with no user; ResourceId and AuthorizationId are optional
        /// the same way.
        /// </summary>
        [DataMember]
        public int? UserId { get; set; }

        [DataMember]
        public int UtilityId { get; set; }

        [DataMember]
        public OAuthTokenType TokenType { get; set; }

        [DataMember]
        public string ClientId { get; set; }

        [DataMember]
        public string Scope { get; set; }

        [DataMember]
        public string RedirectUri { get; set; }

        [DataMember]
        public TokenData TokenData { get; set; }

        [DataMember]
        public string CodeChallenge { get; set; }
        [DataMember]
        public string CodeChallengeMethod { get; set; }

        [DataMember]
        public int? ResourceId { get; set; }

        [DataMember]
        public int? AuthorizationId { get; set; }
    }

    [DataContract]
    public class TokenData
    {
        #region Properties
        [DataMember]
        public AuthorizationTokenType AuthorizationTokenType { get; set; }

        [DataMember]
        public string Issuer { get; set; }

        [DataMember]
        public string Requestor { get; set; }

        [DataMember]
        public DateTime IssuedAt { get; set; }

        [DataMember]
        public DateTime ExpiresAt { get; set; }
        #endregion
    }
}
