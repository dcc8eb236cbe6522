using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// An immutable snapshot of one request. The identity members pass through to UserContext and
    /// become null or false when there is no UserContext.
    /// </summary>
    public class AppRequestContext
    {
        /// <summary>
        /// Request context containing utility-specific data
        /// </summary>
        public readonly UtilityContext UtilityContext;
        /// <summary>
        /// Parsed url for current request 
        /// </summary>
        public readonly Uri Url;
        /// <summary>
        /// Http headers from current request
        /// </summary>
        public readonly NameValueCollection RequestHeaders;
        /// <summary>
        /// IP Address of requesting party
        /// </summary>
        public readonly string UserHostAddress;
        /// <summary>
        /// A dictionary of overrides to be loaded over the default localization dictionary
        /// </summary>
        public readonly Dictionary<string, string> ResourceOverrides;
        /// <summary>
        /// Request context containing user-specific data
        /// </summary>
        public readonly UserContext UserContext;

        /// <summary>
        /// Only resourceOverrides and userContext are optional; the other arguments are stored as
        /// given without checks.
        /// </summary>
        public AppRequestContext(UtilityContext utilityContext, Uri url, NameValueCollection requestHeaders, string userHostAddress, Dictionary<string, string> resourceOverrides = null, UserContext userContext = null)
        {
            UtilityContext = utilityContext;
            Url = url;
            RequestHeaders = requestHeaders;
            UserHostAddress = userHostAddress;
            ResourceOverrides = resourceOverrides;
            UserContext = userContext;
        }
        /// <summary>
        /// Checks user context for a valid identity
        /// </summary>
        /// <returns></returns>
        public bool HasValidIdentity()
        {
            // A missing UserContext counts as having no identity.
            return UserContext?.HasValidIdentity() ?? false;
        }
        /// <summary>
        /// Checks user context for impersonation
        /// </summary>
        /// <returns></returns>
        public bool IsImpersonatingUser()
        {
            return UserContext?.IsImpersonatingUser() ?? false;
        }
        /// <summary>
        /// Checks user context for an impersonation of prepay consumers (not the consumer who is signed in)
        /// </summary>
        /// <returns></returns>
        public bool IsImpersonatingConsumerWithoutUser()
        {
            return UserContext?.IsImpersonatingConsumerWithoutUser() ?? false;
        }
        /// <summary>
        /// Gets the identity user id from the user context if one exists
        /// </summary>
        public int? IdentityUserId => UserContext?.IdentityUserId;
        /// <summary>
        /// Gets the user id being impersonated from the user context if one exists
        /// </summary>
        public int? ImpersonatedUserId => UserContext?.ImpersonatedUserId;
        /// <summary>
        /// Gets the prepay consumer being impersonated without a user id from the user context if one exists.
        /// </summary>
        public long? ImpersonatedConsumerIdWithoutUserId => UserContext?.ImpersonatedConsumerIdWithoutUserId;
        /// <summary>
        /// The user id of the authenticated user (derived from the UserContext). This will be null unless a user is impersonating another user.
        /// </summary>
        public int? ImpersonatorUserId => UserContext?.ImpersonatorUserId;
        /// <summary>
        /// The user id of the user whose context will be used in the request (derived from the UserContext). If ImpersonatorUserId is not null, this will indicate the subject of the impersonation
        /// </summary>
        public int? SubjectUserId => UserContext?.SubjectUserId;
        /// <summary>
        /// Returns the user id of the logged in user when not impersonating, or the impersonated user if the logged in user is impersonating
        /// </summary>
        public int? LoggedInUserIdOrImpersonatedUserId => UserContext?.SubjectUserId;
    }

    /// <summary>
    /// The utility id and database name for the request, fixed at construction.
    /// </summary>
    public class UtilityContext
    {
        /// <summary>
        /// The database id of the utility for this request
        /// </summary>
        public readonly int UtilityId;
        /// <summary>
        /// The name of the database
        /// </summary>
        public readonly string SqlDbName;

        public UtilityContext(int utilityId, string dbName)
        {
            UtilityId = utilityId;
            SqlDbName = dbName;
        }
    }

    /// <summary>
    /// Works out who is acting (the impersonator) and whose data is used (the subject) from the
    /// identity and impersonation ids. Both are set once, in the constructor.
    /// </summary>
    public class UserContext
    {
        /// <summary>
        /// The id of the logged in user, which is the identity of the authenticated user
        /// </summary>
        public readonly int? IdentityUserId;
        /// <summary>
        /// The id of the user being impersonated
        /// </summary>
        public readonly int? ImpersonatedUserId;
        /// <summary>
        /// The id of the consumer impersonated before consumers were associated with user accounts
        /// </summary>
        public readonly long? ImpersonatedConsumerIdWithoutUserId;
        /// <summary>
        /// The user id of the authenticated user. This will be null unless a user is impersonating another user.
        /// </summary>
        public readonly int? ImpersonatorUserId;
        /// <summary>
        /// The user id of the user whose context will be used in the request. If ImpersonatorUserId is not null, this will indicate the subject of the impersonation
        /// </summary>
        public readonly int? SubjectUserId;

        /// <summary>
        /// The three arguments are stored first, because the checks below read these fields.
        /// </summary>
        public UserContext(int? identityUserId, int? impersonatedUserId, long? impersonatedConsumerIdWithoutUserId)
        {
            IdentityUserId = identityUserId;
            ImpersonatedUserId = impersonatedUserId;
            ImpersonatedConsumerIdWithoutUserId = impersonatedConsumerIdWithoutUserId;
            //Determine the user contexts for the request from the supplied identity and impersonation ids
            if (HasValidIdentity())
            {
                // Impersonating a user only: the signed-in identity becomes the impersonator and
                // the impersonated user becomes the subject. For example, identity 7 and
                // impersonated 12 give impersonator 7 and subject 12.
                if (IsImpersonatingUser() && !IsImpersonatingConsumerWithoutUser())
                {
                    ImpersonatorUserId = identityUserId;
                    SubjectUserId = impersonatedUserId;
                }
                else if (!IsImpersonatingUser() && IsImpersonatingConsumerWithoutUser())
                {
                    // Impersonating a consumer without a user: the subject is null, because the
                    // target has no user id.
                    ImpersonatorUserId = identityUserId;
                    SubjectUserId = null;
                }
                else
                {
                    // This branch covers no impersonation, and also the case where both
                    // impersonation ids are set; either way the identity acts as itself.
                    ImpersonatorUserId = null;
                    SubjectUserId = identityUserId;
                }
            }
            else
            {
                // Without an identity, any impersonation ids are ignored and both derived ids stay
                // null.
                ImpersonatorUserId = null;
                SubjectUserId = null;
            }
        }

        public bool HasValidIdentity()
        {
            return IdentityUserId != null;
        }

        public bool IsImpersonatingUser()
        {
            return ImpersonatedUserId != null;
        }

        public bool IsImpersonatingConsumerWithoutUser()
        {
            return ImpersonatedConsumerIdWithoutUserId != null;
        }
    }
}
