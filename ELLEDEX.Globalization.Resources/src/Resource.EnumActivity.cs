namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {

        public static string EnergyStar_EnergyStarQuestionSet_Make_a_selection {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarQuestionSet_Make_a_selection", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarQuestionSet_Question_type_not_found {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarQuestionSet_Question_type_not_found", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarQuestionSetHeader_Percentage_Answered {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarQuestionSetHeader_Percentage_Answered", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Check_Score {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Check_Score", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Click_here_to_generate {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Click_here_to_generate", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Current_Score {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Current_Score", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Contact_Request {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Contact_Request", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Instruction_1 {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Instruction_1", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Instruction_2 {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Instruction_2", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Instruction_3 {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Instruction_3", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Instruction_4 {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Instruction_4", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Existing_Instructions {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Existing_Instructions", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_ExistingAccount_Option {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_ExistingAccount_Option", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_If_you_do_not_have_an_existing {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_If_you_do_not_have_an_existing", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Metric_Tons_CO2e {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Metric_Tons_CO2e", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_NA {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_NA", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_No_Score {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_No_Score", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Property {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Property", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Radio_Header {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Radio_Header", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Score {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Score", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Score_Date {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Score_Date", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Score_Flow_Instructions {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Score_Flow_Instructions", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Score_Option {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Score_Option", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Site_EUI {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Site_EUI", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnergyStarScore_Total_GHG_Emissions {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarScore_Total_GHG_Emissions", resourceCulture);
            }
        }
        
        public static string EnergyStar_EnteryStarScore_Last_Bill_Date {
            get {
                return ResourceManager.GetString("EnergyStar_EnteryStarScore_Last_Bill_Date", resourceCulture);
            }
        }
        
        public static string EnergyStar_UnlinkConfirm_Unlink {
            get {
                return ResourceManager.GetString("EnergyStar_UnlinkConfirm_Unlink", resourceCulture);
            }
        }
        
        public static string EnergyStar_UnlinkConfirm_Unlink_Confirmation {
            get {
                return ResourceManager.GetString("EnergyStar_UnlinkConfirm_Unlink_Confirmation", resourceCulture);
            }
        }
        
        public static string EnergyStar_UnlinkConfirm_warning {
            get {
                return ResourceManager.GetString("EnergyStar_UnlinkConfirm_warning", resourceCulture);
            }
        }
        
        public static string EnergyStar_WholeBuilding_SeeDetails {
            get {
                return ResourceManager.GetString("EnergyStar_WholeBuilding_SeeDetails", resourceCulture);
            }
        }
        
        public static string EnergyStar_WholeBuildingBlock {
            get {
                return ResourceManager.GetString("EnergyStar_WholeBuildingBlock", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__AddMeter {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__AddMeter", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__AddMeter_Meter_Number_Name {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__AddMeter_Meter_Number_Name", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__AddMeter_Meter_Type {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__AddMeter_Meter_Type", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__AddMeter_Units {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__AddMeter_Units", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__AddMetersModal_Home_Energy_Yardstick {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__AddMetersModal_Home_Energy_Yardstick", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__Admeter {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__Admeter", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__ReviewForSubmission_summary_text {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__ReviewForSubmission_summary_text", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__ReviewForSubmission_To_receive_a_score_correctly {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__ReviewForSubmission_To_receive_a_score_correctly", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__To_get_a_complete_picture {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__To_get_a_complete_picture", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__YardstickScore_ActionsLinkName {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__YardstickScore_ActionsLinkName", resourceCulture);
            }
        }
        
        public static string EnergyStar_YardstickPartials__YardstickScore_Automatically_Update {
            get {
                return ResourceManager.GetString("EnergyStar_YardstickPartials__YardstickScore_Automatically_Update", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CheckIfThereIsChangesInProperty_Failure {
            get {
                return ResourceManager.GetString("EnergyStarController_CheckIfThereIsChangesInProperty_Failure", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CreateConnectionToExistingProperty_Unable_to_create {
            get {
                return ResourceManager.GetString("EnergyStarController_CreateConnectionToExistingProperty_Unable_to_create", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CreateEnergyStarPropertyUse_Failure {
            get {
                return ResourceManager.GetString("EnergyStarController_CreateEnergyStarPropertyUse_Failure", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CreateXMLForPropertyUse_Feet {
            get {
                return ResourceManager.GetString("EnergyStarController_CreateXMLForPropertyUse_Feet", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CreateXMLForPropertyUse_MillionGallonsPerDay {
            get {
                return ResourceManager.GetString("EnergyStarController_CreateXMLForPropertyUse_MillionGallonsPerDay", resourceCulture);
            }
        }
        
        public static string EnergyStarController_CreateXMLForPropertyUse_pounds {
            get {
                return ResourceManager.GetString("EnergyStarController_CreateXMLForPropertyUse_pounds", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarImportOperations_Failed_to_locate_property_type {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarImportOperations_Failed_to_locate_property_type", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarOperations_Cannot_make_updates_same_day {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarOperations_Cannot_make_updates_same_day", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarOperations_Could_not_create_property {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarOperations_Could_not_create_property", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarOperations_Error_creating_property {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarOperations_Error_creating_property", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarOperations_Required_fields_missing {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarOperations_Required_fields_missing", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarOperations_Unable_to_locate_property {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarOperations_Unable_to_locate_property", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Another_location_already_connected {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Another_location_already_connected", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Invalid_number {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Invalid_number", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Invalid_Permission {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Invalid_Permission", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Must_enter_property_id {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Must_enter_property_id", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Note {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Note", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarPropertyShare_Property_id_must_be_a_number {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarPropertyShare_Property_id_must_be_a_number", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarScoreOperations_Failure {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarScoreOperations_Failure", resourceCulture);
            }
        }
        
        public static string EnergyStarController_EnergyStarScoreOperations_No_usage {
            get {
                return ResourceManager.GetString("EnergyStarController_EnergyStarScoreOperations_No_usage", resourceCulture);
            }
        }

        public static string EnergyStarController_Square_Feet {
            get {
                return ResourceManager.GetString("EnergyStarController_Square_Feet", resourceCulture);
            }
        }
        
        public static string Enum_Account_Lookup {
            get {
                return ResourceManager.GetString("Enum_Account_Lookup", resourceCulture);
            }
        }
        
        public static string Enum_AccountFilterType_AccountsWithBalance {
            get {
                return ResourceManager.GetString("Enum_AccountFilterType_AccountsWithBalance", resourceCulture);
            }
        }
        
        public static string Enum_AccountFilterType_ActiveAccounts {
            get {
                return ResourceManager.GetString("Enum_AccountFilterType_ActiveAccounts", resourceCulture);
            }
        }
        
        public static string Enum_AccountFilterType_AllAccounts {
            get {
                return ResourceManager.GetString("Enum_AccountFilterType_AllAccounts", resourceCulture);
            }
        }
        
        public static string Enum_AccountFilterType_ClosedAccounts {
            get {
                return ResourceManager.GetString("Enum_AccountFilterType_ClosedAccounts", resourceCulture);
            }
        }
        
        public static string Enum_AccountLookupSearchOption_Account {
            get {
                return ResourceManager.GetString("Enum_AccountLookupSearchOption_Account", resourceCulture);
            }
        }
        
        public static string Enum_AccountLookupSearchOption_ServiceLocation {
            get {
                return ResourceManager.GetString("Enum_AccountLookupSearchOption_ServiceLocation", resourceCulture);
            }
        }
        
        public static string Enum_AccountLookupSearchOption_User {
            get {
                return ResourceManager.GetString("Enum_AccountLookupSearchOption_User", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Add_Edit_Menu_Items {
            get {
                return ResourceManager.GetString("Enum_Activity_Add_Edit_Menu_Items", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Campaign {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Campaign", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Campaign_Action {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Campaign_Action", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Communication_Preference {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Communication_Preference", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Cost_Adjustment_Schedule {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Cost_Adjustment_Schedule", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Custom_Alert {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Custom_Alert", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Energy_Marker {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Energy_Marker", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Meter_Realtime_Device {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Meter_Realtime_Device", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Question_Set {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Question_Set", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Rate_Code {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Rate_Code", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Team {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Team", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_User {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_User", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_User_Profile {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_User_Profile", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Added_Wallet_Item {
            get {
                return ResourceManager.GetString("Enum_Activity_Added_Wallet_Item", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Changed_Password {
            get {
                return ResourceManager.GetString("Enum_Activity_Changed_Password", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Changed_Secret_Question {
            get {
                return ResourceManager.GetString("Enum_Activity_Changed_Secret_Question", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Changed_User {
            get {
                return ResourceManager.GetString("Enum_Activity_Changed_User", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Changed_Username {
            get {
                return ResourceManager.GetString("Enum_Activity_Changed_Username", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Created_Notification {
            get {
                return ResourceManager.GetString("Enum_Activity_Created_Notification", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Created_Overlay {
            get {
                return ResourceManager.GetString("Enum_Activity_Created_Overlay", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Campaign {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Campaign", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Campaign_Action {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Campaign_Action", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Communication_Preference {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Communication_Preference", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Custom_Alert {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Custom_Alert", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Energy_Marker {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Energy_Marker", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Menu_Items {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Menu_Items", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Notification {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Notification", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Rate_Code {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Rate_Code", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Team {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Team", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Deleted_Wallet_Item {
            get {
                return ResourceManager.GetString("Enum_Activity_Deleted_Wallet_Item", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Disabled_System_Messaging {
            get {
                return ResourceManager.GetString("Enum_Activity_Disabled_System_Messaging", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Campagin_Action {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Campagin_Action", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Campaign {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Campaign", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Cost_Adjustment_Schedule {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Cost_Adjustment_Schedule", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Energy_Marker {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Energy_Marker", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Meter_Books {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Meter_Books", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Rate_Code {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Rate_Code", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Team {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Team", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_User_Profile {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_User_Profile", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Edited_Wallet_Item {
            get {
                return ResourceManager.GetString("Enum_Activity_Edited_Wallet_Item", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Enabled_System_Messaging {
            get {
                return ResourceManager.GetString("Enum_Activity_Enabled_System_Messaging", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Login_Failure {
            get {
                return ResourceManager.GetString("Enum_Activity_Login_Failure", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Made_Payment {
            get {
                return ResourceManager.GetString("Enum_Activity_Made_Payment", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Mobile_Auto_Login_Success {
            get {
                return ResourceManager.GetString("Enum_Activity_Mobile_Auto_Login_Success", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Mobile_Login_Success {
            get {
                return ResourceManager.GetString("Enum_Activity_Mobile_Login_Success", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Mobile_Logout_Success {
            get {
                return ResourceManager.GetString("Enum_Activity_Mobile_Logout_Success", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Mobile_Registration_Success {
            get {
                return ResourceManager.GetString("Enum_Activity_Mobile_Registration_Success", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Payment_Failure {
            get {
                return ResourceManager.GetString("Enum_Activity_Payment_Failure", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Registration_Success {
            get {
                return ResourceManager.GetString("Enum_Activity_Registration_Success", resourceCulture);
            }
        }
        
        public static string Enum_Activity_RememberMe_Login_Successful {
            get {
                return ResourceManager.GetString("Enum_Activity_RememberMe_Login_Successful", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Removed_Meter_Realtime_Device {
            get {
                return ResourceManager.GetString("Enum_Activity_Removed_Meter_Realtime_Device", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Removed_Overlay {
            get {
                return ResourceManager.GetString("Enum_Activity_Removed_Overlay", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Removed_Question_Set {
            get {
                return ResourceManager.GetString("Enum_Activity_Removed_Question_Set", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Sent_System_Message {
            get {
                return ResourceManager.GetString("Enum_Activity_Sent_System_Message", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Successful_Login {
            get {
                return ResourceManager.GetString("Enum_Activity_Successful_Login", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Unregister_Account {
            get {
                return ResourceManager.GetString("Enum_Activity_Unregister_Account", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Update_Bill_Delivery_Options {
            get {
                return ResourceManager.GetString("Enum_Activity_Update_Bill_Delivery_Options", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Update_Mailing_Address {
            get {
                return ResourceManager.GetString("Enum_Activity_Update_Mailing_Address", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Update_Phone_Number {
            get {
                return ResourceManager.GetString("Enum_Activity_Update_Phone_Number", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Updated_Communication_Preference {
            get {
                return ResourceManager.GetString("Enum_Activity_Updated_Communication_Preference", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Updated_Custom_Alert {
            get {
                return ResourceManager.GetString("Enum_Activity_Updated_Custom_Alert", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Updated_Overlay {
            get {
                return ResourceManager.GetString("Enum_Activity_Updated_Overlay", resourceCulture);
            }
        }
        
        public static string Enum_Activity_Updated_Property_Info {
            get {
                return ResourceManager.GetString("Enum_Activity_Updated_Property_Info", resourceCulture);
            }
        }
        
        public static string Enum_Activity_User_Login_Locked {
            get {
                return ResourceManager.GetString("Enum_Activity_User_Login_Locked", resourceCulture);
            }
        }
        
        public static string Enum_AuthenticationRequired_Always {
            get {
                return ResourceManager.GetString("Enum_AuthenticationRequired_Always", resourceCulture);
            }
        }
        
        public static string Enum_AuthenticationRequired_NoAuthentication {
            get {
                return ResourceManager.GetString("Enum_AuthenticationRequired_NoAuthentication", resourceCulture);
            }
        }
        
        public static string Enum_AuthenticationRequired_NotRequired {
            get {
                return ResourceManager.GetString("Enum_AuthenticationRequired_NotRequired", resourceCulture);
            }
        }
        
        public static string Enum_AuthenticationRequired_SomeAuthentication {
            get {
                return ResourceManager.GetString("Enum_AuthenticationRequired_SomeAuthentication", resourceCulture);
            }
        }
        
        public static string Enum_AutoPayFrequency_Bill_Due_Date {
            get {
                return ResourceManager.GetString("Enum_AutoPayFrequency_Bill_Due_Date", resourceCulture);
            }
        }
        
        public static string Enum_AutoPayFrequency_Day_Of_Month {
            get {
                return ResourceManager.GetString("Enum_AutoPayFrequency_Day_Of_Month", resourceCulture);
            }
        }
        
        public static string Enum_AutoPayType_Bill_Amount {
            get {
                return ResourceManager.GetString("Enum_AutoPayType_Bill_Amount", resourceCulture);
            }
        }
        
        public static string Enum_AutoPayType_Fixed_Amount {
            get {
                return ResourceManager.GetString("Enum_AutoPayType_Fixed_Amount", resourceCulture);
            }
        }
        
        public static string Enum_BuildingRelationType_Building_Owner {
            get {
                return ResourceManager.GetString("Enum_BuildingRelationType_Building_Owner", resourceCulture);
            }
        }
        
        public static string Enum_BuildingRelationType_Property_Manager {
            get {
                return ResourceManager.GetString("Enum_BuildingRelationType_Property_Manager", resourceCulture);
            }
        }
        
        public static string Enum_BuildingRelationType_Third_party_service_provider {
            get {
                return ResourceManager.GetString("Enum_BuildingRelationType_Third_party_service_provider", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Action {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Action", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Campaign {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Campaign", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Complete_Profile {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Complete_Profile", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Cool_Choices {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Cool_Choices", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Event {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Event", resourceCulture);
            }
        }
        
        public static string Enum_CampaignActionType_Manual {
            get {
                return ResourceManager.GetString("Enum_CampaignActionType_Manual", resourceCulture);
            }
        }
        
        public static string Enum_CCBServiceStep_New_Customer_Confirmation {
            get {
                return ResourceManager.GetString("Enum_CCBServiceStep_New_Customer_Confirmation", resourceCulture);
            }
        }
        
        public static string Enum_CCBServiceStep_New_Customer_Match_Confirmation {
            get {
                return ResourceManager.GetString("Enum_CCBServiceStep_New_Customer_Match_Confirmation", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_Email {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_Email", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_OverlayContent {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_OverlayContent", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_ResourceOverride {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_ResourceOverride", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_SiteConfiguration {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_SiteConfiguration", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_UtilityConfiguration {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_UtilityConfiguration", resourceCulture);
            }
        }
        
        public static string Enum_ChangeHistoryChangeType_WidgetContent {
            get {
                return ResourceManager.GetString("Enum_ChangeHistoryChangeType_WidgetContent", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_Action {
            get {
                return ResourceManager.GetString("Enum_ColorType_Action", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_ChartComparison {
            get {
                return ResourceManager.GetString("Enum_ColorType_ChartComparison", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_ChartSeries {
            get {
                return ResourceManager.GetString("Enum_ColorType_ChartSeries", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_ChartWeather {
            get {
                return ResourceManager.GetString("Enum_ColorType_ChartWeather", resourceCulture);
            }
        }
    }
}
