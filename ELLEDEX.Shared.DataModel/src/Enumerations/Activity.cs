/*
 * Defines the short-backed codes that identify logged activities, one member per kind of event.
 * Most members carry two attributes: a glyph string for the icon and a resource key naming the
 * localized label. Identical glyph strings recur across members, so several events show the same
 * icon and only the label tells them apart. Values are assigned explicitly and not in declaration
 * order, and some numbers in the range have no member.
 */
using System;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Logged activity codes stored as short; each number is a persisted identifier, so existing
    /// values must never be renumbered or reused.
    /// </summary>
    [Serializable]
    public enum Activity : short
    {
        /// <summary>
        /// 0 is the default of an unset field and carries no display name or icon.
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Each event carries an icon glyph for the activity list and a resource key for its
        /// localized label.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Successful_Login", typeof(Resource))]
        LoginSuccessful = 1,

        /// <summary>
        /// Uses the same glyph as LoginSuccessful, so a success and a failure look alike in an
        /// icon-only view and differ only by label.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Login_Failure", typeof(Resource))]
        LoginFailure = 2,

        /// <summary>
        /// Uses a different glyph from the login entries even though it concerns credentials.
        /// </summary>
        [FontAwesomeIcon("\uf0ec"), Name("Enum_Activity_Changed_Password", typeof(Resource))]
        PasswordChanged = 3,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Changed_Username", typeof(Resource))]
        EmailChanged = 4,

        /// <summary>
        /// Success and failure of a payment share one glyph, the same pairing as the two login
        /// entries.
        /// </summary>
        [FontAwesomeIcon("\uf155"), Name("Enum_Activity_Made_Payment", typeof(Resource))]
        PaymentSuccessful = 5,

        [FontAwesomeIcon("\uf155"), Name("Enum_Activity_Payment_Failure", typeof(Resource))]
        PaymentFailure = 6,

        /// <summary>
        /// UserAdded and UserChanged share a glyph that is different from the one used later by the
        /// user profile entries.
        /// </summary>
        [FontAwesomeIcon("\uf500"), Name("Enum_Activity_Added_User", typeof(Resource))]
        UserAdded = 7,

        [FontAwesomeIcon("\uf500"), Name("Enum_Activity_Changed_User", typeof(Resource))]
        UserChanged = 8,

        /// <summary>
        /// Reuses the login glyph rather than the one used for PasswordChanged.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Changed_Secret_Question", typeof(Resource))]
        SecretQuestionChanged = 9,

        /// <summary>
        /// The rate code entries use the payment glyph, while EditedRateCode further down uses
        /// another glyph.
        /// </summary>
        [FontAwesomeIcon("\uf155"), Name("Enum_Activity_Added_Rate_Code", typeof(Resource))]
        AddedRateCode = 10,

        [FontAwesomeIcon("\uf155"), Name("Enum_Activity_Deleted_Rate_Code", typeof(Resource))]
        DeletedRateCode = 11,

        /// <summary>
        /// This glyph string is shared by many unrelated groups below, including menu items, meter
        /// books, campaigns, teams, overlays and realtime devices.
        /// </summary>
        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Add_Edit_Menu_Items", typeof(Resource))]
        MenuItemsAddEdit = 12,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Deleted_Menu_Items", typeof(Resource))]
        MenuItemsDeleted = 13,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Edited_Meter_Books", typeof(Resource))]
        MeterBooksEdited = 14,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Created_Notification", typeof(Resource))]
        CreatedNotification = 15,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Deleted_Notification", typeof(Resource))]
        DeletedNotification = 16,

        /// <summary>
        /// These three members have no Name or icon attribute, so anything that reads those
        /// attributes gets nothing back for them.
        /// </summary>
        ActivatedPreay = 17,

        /// <summary>
        /// Without attributes, any label for this member has to come from somewhere other than the
        /// Name attribute, for example ToString, which gives the member name.
        /// </summary>
        Disconnected = 18,

        Reconnected = 19,

        /// <summary>
        /// Attributes resume here, so only 17, 18 and 19 lack them between 1 and 69.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Registration_Success", typeof(Resource))]
        RegisterSuccess = 20,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Added_Communication_Preference", typeof(Resource))]
        CommunicationSettingAdded = 21,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Deleted_Communication_Preference", typeof(Resource))]
        CommunicationSettingDeleted = 22,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Updated_Communication_Preference", typeof(Resource))]
        CommunicationSettingUpdate = 23,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Added_Custom_Alert", typeof(Resource))]
        CustomAlertAdded = 24,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Deleted_Custom_Alert", typeof(Resource))]
        CustomAlertDeleted = 25,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Updated_Custom_Alert", typeof(Resource))]
        CustomAlertUpdated = 26,

        /// <summary>
        /// PropertyInfoUpdated shares its glyph with the question set entries below.
        /// </summary>
        [FontAwesomeIcon("\uf4a4"), Name("Enum_Activity_Updated_Property_Info", typeof(Resource))]
        PropertyInfoUpdated = 27,

        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Sent_System_Message", typeof(Resource))]
        SentSystemMessage = 28,

        /// <summary>
        /// The key is tied to this member by the attribute, not by position, so its place after
        /// SentSystemMessage does not affect lookups.
        /// </summary>
        [FontAwesomeIcon("\uf0e0"), Name("Enum_Activity_Edited_Rate_Code", typeof(Resource))]
        EditedRateCode = 29,

        [FontAwesomeIcon("\uf60a"), Name("Enum_Activity_Added_Energy_Marker", typeof(Resource))]
        AddedEnergyMarker = 30,

        [FontAwesomeIcon("\uf60a"), Name("Enum_Activity_Deleted_Energy_Marker", typeof(Resource))]
        DeletedEnergyMarker = 31,

        [FontAwesomeIcon("\uf60a"), Name("Enum_Activity_Edited_Energy_Marker", typeof(Resource))]
        EditedEnergyMarker = 32,

        [FontAwesomeIcon("\uf4a4"), Name("Enum_Activity_Added_Question_Set", typeof(Resource))]
        AddedQuestionSet = 33,

        [FontAwesomeIcon("\uf4a4"), Name("Enum_Activity_Removed_Question_Set", typeof(Resource))]
        RemovedQuestionSet = 34,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Added_Cost_Adjustment_Schedule", typeof(Resource))]
        AddedCostAdjustmentSchedule = 35,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Edited_Cost_Adjustment_Schedule", typeof(Resource))]
        EditedCostAdjustmentSchedule = 36,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Added_Campaign", typeof(Resource))]
        AddedCampaign = 37,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Edited_Campaign", typeof(Resource))]
        EditedCampaign = 38,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Deleted_Campaign", typeof(Resource))]
        DeletedCampaign = 39,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Added_Campaign_Action", typeof(Resource))]
        AddedCampaignAction = 40,

        /// <summary>
        /// The resource key is matched as written, so it must equal the key in the resource set
        /// exactly for the label to resolve.
        /// </summary>
        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Edited_Campagin_Action", typeof(Resource))]
        EditedCampaignAction = 41,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Deleted_Campaign_Action", typeof(Resource))]
        DeletedCampaignAction = 42,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Added_Team", typeof(Resource))]
        AddedTeam = 43,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Edited_Team", typeof(Resource))]
        EditedTeam = 44,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Deleted_Team", typeof(Resource))]
        DeletedTeam = 45,

        /// <summary>
        /// The glyph here is shared with UnregisterAccount below.
        /// </summary>
        [FontAwesomeIcon("\uf007"), Name("Enum_Activity_Added_User_Profile", typeof(Resource))]
        AddedUserProfile = 46,

        [FontAwesomeIcon("\uf007"), Name("Enum_Activity_Edited_User_Profile", typeof(Resource))]
        EditedUserProfile = 47,

        [FontAwesomeIcon("\uf3cf"), Name("Enum_Activity_Update_Phone_Number", typeof(Resource))]
        UpdatePhoneNumber = 48,

        [FontAwesomeIcon("\uf007"), Name("Enum_Activity_Unregister_Account", typeof(Resource))]
        UnregisterAccount = 49,

        /// <summary>
        /// The member name and the resource key differ in wording; the stored number is what
        /// identifies the event.
        /// </summary>
        [FontAwesomeIcon("\uf06c"), Name("Enum_Activity_Update_Bill_Delivery_Options", typeof(Resource))]
        UpdateEBill = 50,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Enabled_System_Messaging", typeof(Resource))]
        EnabledSystemMessiging = 51,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Disabled_System_Messaging", typeof(Resource))]
        DisabledSystemMessiging = 52,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_RememberMe_Login_Successful", typeof(Resource))]
        RememberMeLoginSuccessful = 53,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Created_Overlay", typeof(Resource))]
        AddOverlay = 54,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Updated_Overlay", typeof(Resource))]
        EditOverlay = 55,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Removed_Overlay", typeof(Resource))]
        RemovedOverlay = 56,

        /// <summary>
        /// UserLoginLocked closes the run of consecutive values from 1 to 57.
        /// </summary>
        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_User_Login_Locked", typeof(Resource))]
        UserLoginLocked = 57,

        /// <summary>
        /// This value is set by hand rather than by position, so moving the line does not change
        /// the stored number.
        /// </summary>
        [FontAwesomeIcon("\uf2bb"), Name("Enum_Activity_Update_Mailing_Address", typeof(Resource))]
        UpdateMailingAddress = 70,

        /// <summary>
        /// The explicit 58 is required: without it this member would take 71, one past
        /// UpdateMailingAddress above it, and shift every implicit value after it.
        /// </summary>
        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Added_Meter_Realtime_Device", typeof(Resource))]
        AddMeterRealtimeDevice = 58,

        [FontAwesomeIcon("\uf733"), Name("Enum_Activity_Removed_Meter_Realtime_Device", typeof(Resource))]
        RemoveMeterRealtimeDevice = 59,

        /// <summary>
        /// The wallet entries are declared deleted, added and edited, in the order of their numbers
        /// 60, 61 and 62.
        /// </summary>
        [FontAwesomeIcon("\uf555"), Name("Enum_Activity_Deleted_Wallet_Item", typeof(Resource))]
        DeletedWalletItem = 60,

        [FontAwesomeIcon("\uf555"), Name("Enum_Activity_Added_Wallet_Item", typeof(Resource))]
        AddedWalletItem = 61,

        [FontAwesomeIcon("\uf555"), Name("Enum_Activity_Edited_Wallet_Item", typeof(Resource))]
        EditedWalletItem = 62,

        /// <summary>
        /// From here the values step by two (63, 65, 67, 69), so the even numbers between them are
        /// not defined members.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Mobile_Login_Success", typeof(Resource))]
        MobileLoginSuccess = 63,

        /// <summary>
        /// Casting an undeclared number such as 64 to Activity still compiles and produces a value;
        /// Enum.IsDefined returns false for it and ToString gives "64".
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Mobile_Auto_Login_Success", typeof(Resource))]
        MobileAutoLoginSuccess = 65,

        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Mobile_Registration_Success", typeof(Resource))]
        MobileRegistrationSuccess = 67,

        /// <summary>
        /// A member added after this one without an initializer would get 70, duplicating
        /// UpdateMailingAddress and giving one stored number two names. Enum.GetValues sorts by
        /// value, so it lists UpdateMailingAddress (70) last, after this member (69), not in
        /// declaration order.
        /// </summary>
        [FontAwesomeIcon("\uf084"), Name("Enum_Activity_Mobile_Logout_Success", typeof(Resource))]
        MobileLogoutSuccess = 69
    }
}
