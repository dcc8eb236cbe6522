using System;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// This object represents the properties and methods of a Privilege.
	/// </summary>
	[Serializable]
    public enum Privilege : short
    {
        /// <summary>
        /// Gives the user every one of the option
        /// </summary>
        [LocalizedDescription("Enum_Privilege_Full_Access", typeof(Resource))]
        [Name("Enum_Privilege_Super_User", typeof(Resource))]
        [Dashboard(Dashboard.CSR)]
        SuperUser = -1,
        /// <summary>
        /// Can access Reports.
        /// </summary>
        [Name("Enum_Privilege_Reports_View", typeof(Resource))]
        ViewReports = 50,
        /// <summary>
        /// Sending a message to a user
        /// </summary>
        [Name("Enum_Privilege_Messaging_Send", typeof(Resource))]
        SendMessages = 51,
        /// <summary>
        /// Adding or removing users from a message list
        /// </summary>
        [Name("Enum_Privilege_Messaging_Manage_Lists", typeof(Resource))]
        ModifyMessageLists = 52,
        /// <summary>
        /// Viewing data load processes
        /// </summary>
        [Name("Enum_Privilege_Data_Load_View_Processes", typeof(Resource))]
        ViewDataLoads = 54,
        /// <summary>
        /// view rate codes
        /// </summary>
        [Name("Enum_Privilege_Rate_Codes_View", typeof(Resource))]
        ViewRateCodes = 55,
        /// <summary>
        /// Add Rate Code to use the alttest rate
        /// </summary>
        [Name("Enum_Privilege_Rate_Codes_Manage", typeof(Resource))]
        ModifyRateCodes = 56,
        /// <summary>
        /// Manage Roles
        /// </summary>
        [Name("Enum_Privilege_Roles", typeof(Resource))]
        ManageRoles = 57,
        /// <summary>
        /// Manage system users
        /// </summary>
        [Name("Enum_Privilege_System_Users", typeof(Resource))]
        ManageSystemUsers = 58,
        /// <summary>
        /// Get data loads and produce reports for users with insufficient balance
        /// </summary>			
        [Name("Enum_Privilege_Pay_As_You_Go_Reconciliation", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ManageReconciliation = 59,
        /// <summary>
        /// See a list of users with insufficient balance 
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Deficient_Users", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ViewDeficientUsers = 60,
        /// <summary>
        /// Disconnect a user immediately 
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Disconnect_Users", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        DisconnectUsers = 61,
        /// <summary>
        /// Reconnect a user immediately 
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Reconnect_Users", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ReconnectUsers = 62,
        /// <summary>
        /// Delegate ValdeTo account permissions between unrelated users.
        /// </summary>
        [Name("Enum_Privilege_Search_Impersonate_Users", typeof(Resource))]
        ImpersonateUsers = 63,
        /// <summary>
        /// Search and view unregistered users
        /// </summary>
        [Name("Enum_Privilege_Search_View_Users", typeof(Resource))]
        [Dashboard(Dashboard.CSR)]
        SearchViewUsers = 64,         
        /// <summary>
        /// Edit a user's prepay settings such as balance, utility, warning level, disconnect level, etc 
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Manage_Prepay_Users", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ActivateDeactivatePrepayUsers = 65,
        /// <summary>
        /// View unregistered users
        /// </summary>
        [Name("Enum_Privilege_Search_Unregistered_Users", typeof(Resource))]
        UnregisterUsers = 66,
        /// <summary>
        /// Adjust users' prepay balance
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Adjust_Accounts_Balance_Debt", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        AdjustAccounts = 68,
        /// <summary>
        /// View prepay users cost adjustment schedule
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_View", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ViewCostAdjustmentSchedule = 69,
        /// <summary>
        /// Add / Delete / Edit prepay users cost adjustment schedule
        /// </summary>
        [Name("Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_Manage", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.PrepayEnabled, true)]
        ModifyCostAdjustmentSchedule = 70,
        /// <summary>
        /// View the CSR Dashboard
        /// </summary>
        [Name("Enum_Privilege_CSR_Dashboard", typeof(Resource))]
        [Dashboard(Dashboard.CSR)]
        ViewCSRDashboard = 72,
        /// <summary>
        /// Delegate ValdeTo account permissions between unrelated users in read-only mode.
        /// </summary>
        [Name("Enum_Privilege_Search_Impersonate_Users_ReadOnly", typeof(Resource))]
        ImpersonateUsersReadOnly = 73,
        /// <summary>
        /// Manage Email Overrides
        /// </summary>
        [Name("Enum_Privilege_Email_Templates", typeof(Resource))]
        ManageEmail = 82,
        /// <summary>
        /// Allows the user to create or modify their own widgets
        /// </summary>
        [Name("Enum_Privilege_Widget_Content", typeof(Resource))]
        ManageWidgets = 83,
        /// <summary>
        /// Allows the user's API calls to authenticate the user as an external dataloader
        /// </summary>
        [Name("Enum_Privilege_Data_Load_Authenticate", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.EnableExternalDataload, true)]
        ExternalDataloaderUser = 84,      
        /// <summary>
        /// Edit customer facing site configuration
        /// </summary>
        [Name("Enum_Privilege_Site_Configuration", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.CustomerSiteConfigurationEnabled, true)]
        ManageSiteConfiguration = 85,
        /// <summary>
        /// Manage data load processes (delete, cancel, upload processes)
        /// </summary>
        [Name("Enum_Privilege_Data_Load_Manage_Processes", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.DataLoaderManageProcessPrivilegeEnabled, true)]
        ManageDataLoads = 89,
        /// <summary>
        /// Manage default meter groups
        /// </summary>
        [Name("Enum_Privilege_Edit_Default_Meter_Groups", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.MeterGroupsDisabled, (false))]
        EditDefaultMeterGroups = 90,
        /// <summary>
        /// Manage Solar projects
        /// </summary>
        [Name("Enum_Privilege_Manage_Solar", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.EnableProgramManagement, true)]
        ManageSolar = 91,
        /// <summary>
        /// Manager Event projects
        /// </summary>
        [Name("Enum_Privilege_Manage_Events", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.EnableProgramManagement, true)]
        ManageEvents = 92,
        /// <summary>
        /// Manage electric and gas overlays
        /// </summary>
        [Name("Enum_Privilege_Manage_Overlays", typeof(Resource))]
        ManageOverlays = 93,
        /// <summary>
        /// Manage the ability to report outages
        /// </summary>
        [Name("Enum_Privilege_Outage_Reporting_Manage", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.ReportOutage, true)]
        ManageOutageReporting = 94,
        /// <summary>
        ///  Manage accounts areas
        /// </summary>
        [Name("Enum_Privilege_Manage_Accounts", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.AccountValidCisStatusList, false)]
        ManageAccounts = 95,
        /// <summary>
        ///  Manage user privileges
        /// </summary>
        [Name("Enum_Privilege_Manage_User_Privileges", typeof(Resource))]
        ManageUserPrivileges = 96,
        /// <summary>
        /// Manage deleting a payment
        /// </summary>
        [Name("Enum_Privilege_Delete_Payment", typeof(Resource))]
        DeletePayment = 97,
        /// <summary>
        /// Manage Green Button Connect
        /// </summary>
        [Name("Manage_Green_Button_Connect", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.ThirdPartyGreenButtonConnect, true)]
        ManageGreenButtonConnect = 98,
        /// <summary>
        /// Manager Program Setups
        /// </summary>
        [Name("Enum_Privilege_Program_Setup", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.EnableProgramManagement, true)]
        ProgramSetup = 99,
        /// <summary>
        /// Manage actions tab 
        /// </summary>
        [Name("Enum_Privilege_Manage_Actions", typeof(Resource))]
        [OverrideRequired(UtilityOverrideType.ShowActionsTabOnPropertyPage, true)]
        ManageActions = 100,


        /// <summary>
        /// Grants access to the API. The value 101 follows directly after ManageActions; values are
        /// stored as short, so any new privilege must stay within the short range and must not
        /// reuse an existing number, because persisted values map back to members by number alone.
        /// </summary>
        [Name("Enum_Privilege_API_Access", typeof(Resource))]
        APIAccess = 101,

        /// <summary>
        /// Manage overrides stored in the UtilityConfigurationProviderData table from the Utility Manager tool
        /// </summary>
        [Name("Utility Configuration")]
        UtilityConfiguration = 102,

        /// <summary>
        /// Only offered when the EnableWholeBuildingRequest override is true. Unlike most members,
        /// its Name attribute passes a literal label with no resource type, so this text is shown
        /// as written and is not localized.
        /// </summary>
        [OverrideRequired(UtilityOverrideType.EnableWholeBuildingRequest, true)]
        [Name("Whole Building Management")]
        WholeBuildingManagement = 103,

        /// <summary>
        /// Manage dynamic forms in the dynamic form manager utility
        /// </summary>
        [Name("Dynamic Forms Management")]
        DynamicFormsManagement = 104,

        /// <summary>
        /// Grants the ability to manage resource text. The label comes from the localized resource
        /// key, so renaming the key in the resource file without updating this attribute would
        /// break the displayed name.
        /// </summary>
        [Name("Enum_Privilege_Manage_Resource_Text", typeof(Resource))]
        ManageResourceFile = 105,

        /// <summary>
        /// Manage property profile attributes; display groups; front ends
        /// </summary>
        [Name("Enum_Privilege_PropertyProfile_Text", typeof(Resource))]
        ManagePropertyProfile = 106,

        /// <summary>
        /// Manage utility chart color preferences.
        /// </summary>
        [Name("Enum_Privilege_Manage_Utility_Colors", typeof(Resource))]
        ManageUtilityColors = 107,

        /// <summary>
        /// Grants permission to access My Energy Calendar.
        /// </summary>
        [Name("Enum_Privilege_Calendar", typeof(Resource))]
        Calendar = 108,

        /// <summary>
        /// Grants the ability to manage schedules. Numbers here are not contiguous (67, 71 and 74
        /// to 81 are absent), so code must never assume every value in a range is a defined member;
        /// casting an arbitrary short can yield an undefined privilege.
        /// </summary>
        [Name("Enum_Manage_Schedule", typeof(Resource))]
        ManageSchedule = 109,

        /// <summary>
        /// Grants account lookup. This member and ManageNavLinks are the highest values; a new
        /// privilege should take the next free number rather than fill a gap, since a gap may match
        /// a value already stored for a retired privilege.
        /// </summary>
        [Name("Enum_Account_Lookup", typeof(Resource))]
		AccountLookup = 110,

        /// <summary>
        /// Grants the ability to manage page links.
        /// </summary>
        [Name("Enum_Privilege_Manage_NavLinks", typeof(Resource))]
        ManageNavLinks = 111,
    }
}
