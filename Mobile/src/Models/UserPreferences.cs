/*
 * Holds the request and response types for reading and saving the user's notification preferences.
 * A get request carries an optional PreferenceSaveDate. Its response returns the choices as
 * UserPreferenceItem arrays, each item tied to a UserPreferenceGroup, along with a status and
 * whether a prompt is needed. A submit request sends the choices back with the device identifier
 * and the apply-to-all-accounts flag. The JSON constructors take the concrete array and group
 * types so Newtonsoft.Json can fill the interface-typed members.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using Newtonsoft.Json;

namespace Mobile.Models
{
    public class GetUserPreferencesRequest : IGetUserPreferencesRequest
    {
        public DateTime? PreferenceSaveDate { get; set; }
    }

    public class GetUserPreferencesResponse : IGetUserPreferencesResponse
    {
        /// <summary>
        /// The concrete parameter types let Newtonsoft.Json build the interface-typed arrays.
        /// </summary>
        [JsonConstructor]
        public GetUserPreferencesResponse(UserPreferenceItem[] notificationTypeChoices, UserPreferenceItem[] notificationCustomTypeChoices)
        {
            NotificationTypeChoices = notificationTypeChoices;
            NotificationCustomTypeChoices = notificationCustomTypeChoices;
        }

        public bool ApplySettingsToAllAccounts { get; set; }
        public GetUserPreferencesResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public bool PreferencePromptNeeded { get; set; }
        public IUserPreferenceItem[] NotificationTypeChoices { get; set; }
        public IUserPreferenceItem[] NotificationCustomTypeChoices { get; set; }
    }

    public class SubmitUserPreferencesRequest : ISubmitUserPreferencesRequest
    {
        /// <summary>
        /// Code can call this constructor too, to build a request to send. It stores either array
        /// as given, null included.
        /// </summary>
        [JsonConstructor]
        public SubmitUserPreferencesRequest(UserPreferenceItem[] notificationTypeChoices, UserPreferenceItem[] notificationCustomTypeChoices)
        {
            NotificationTypeChoices = notificationTypeChoices;
            NotificationCustomTypeChoices = notificationCustomTypeChoices;
        }

        public string DeviceIdentifier { get; set; }
        public IUserPreferenceItem[] NotificationTypeChoices { get; set; }
        public IUserPreferenceItem[] NotificationCustomTypeChoices { get; set; }
        public bool ApplySettingsToAllAccounts { get; set; }
    }

    public class SubmitUserPreferencesResponse : ISubmitUserPreferencesResponse
    {
        public SubmitUserPreferencesResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// One preference choice, such as a notification type, within its group.
    /// </summary>
    public class UserPreferenceItem : IUserPreferenceItem
    {
        /// <summary>
        /// Json.NET passes a concrete UserPreferenceGroup here because Group is typed as the
        /// interface.
        /// </summary>
        [JsonConstructor]
        public UserPreferenceItem(UserPreferenceGroup group)
        {
            Group = group;
        }

        public bool Disabled { get; set; }
        public IUserPreferenceGroup Group { get; set; }
        public bool Selected { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// This is nullable, so a choice need not name a delivery method.
        /// </summary>
        public NotificationMethod? NotificationMethod { get; set; }
    }

    public class UserPreferenceGroup : IUserPreferenceGroup
    {
        public bool Disabled { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string TypeName { get; set; }
    }
}
