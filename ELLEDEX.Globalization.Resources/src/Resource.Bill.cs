namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {

        public static string AdminController_SavePeriod_Invalid_start_date => ResourceManager.GetString("AdminController_SavePeriod_Invalid_start_date", resourceCulture);

        public static string AdminController_SavePeriod_Start_date_must_be_before => ResourceManager.GetString("AdminController_SavePeriod_Start_date_must_be_before", resourceCulture);

        public static string AdminController_SearchLoadControlEvents_No_results => ResourceManager.GetString("AdminController_SearchLoadControlEvents_No_results", resourceCulture);

        public static string AdminController_SearchLoadControlEvents_Start_date_cannot_be_greater_than_end => ResourceManager.GetString("AdminController_SearchLoadControlEvents_Start_date_cannot_be_greater_than_end", resourceCulture);

        public static string AdminController_SendResendEmailNotifications_No_recipients => ResourceManager.GetString("AdminController_SendResendEmailNotifications_No_recipients", resourceCulture);

        public static string AdminController_SendResendEmailNotifications_Rate_code_not_set_up => ResourceManager.GetString("AdminController_SendResendEmailNotifications_Rate_code_not_set_up", resourceCulture);

        public static string AdminController_SendResendEmailNotifications_Start_time_elapsed => ResourceManager.GetString("AdminController_SendResendEmailNotifications_Start_time_elapsed", resourceCulture);

        public static string AdminController_SolarSubscriberTable_End => ResourceManager.GetString("AdminController_SolarSubscriberTable_End", resourceCulture);

        public static string AdminController_SolarSubscriberTable_Transfer => ResourceManager.GetString("AdminController_SolarSubscriberTable_Transfer", resourceCulture);

        public static string AdminController_SolarSubscriberTable_Transfer_Beneficiary => ResourceManager.GetString("AdminController_SolarSubscriberTable_Transfer_Beneficiary", resourceCulture);

        public static string AdminController_SolarTransfer_Cannot_transfer => ResourceManager.GetString("AdminController_SolarTransfer_Cannot_transfer", resourceCulture);

        public static string AdminController_SolarTransfer_Invalid_transfer_amount => ResourceManager.GetString("AdminController_SolarTransfer_Invalid_transfer_amount", resourceCulture);

        public static string AdminController_SolarTransfer_Please_enter_account_number => ResourceManager.GetString("AdminController_SolarTransfer_Please_enter_account_number", resourceCulture);

        public static string AdminController_SolarTransfer_Transfer_date_cannot_be_before => ResourceManager.GetString("AdminController_SolarTransfer_Transfer_date_cannot_be_before", resourceCulture);

        public static string AdminController_SolarTransfer_Transfer_to_account_ended => ResourceManager.GetString("AdminController_SolarTransfer_Transfer_to_account_ended", resourceCulture);

        public static string AdminController_SolarTransfer_Transfer_to_account_not_found => ResourceManager.GetString("AdminController_SolarTransfer_Transfer_to_account_not_found", resourceCulture);

        public static string AdminController_SolarTransferAccountSearch_Account_ended => ResourceManager.GetString("AdminController_SolarTransferAccountSearch_Account_ended", resourceCulture);

        public static string AdminController_SolarTransferAccountSearch_Not_found => ResourceManager.GetString("AdminController_SolarTransferAccountSearch_Not_found", resourceCulture);

        public static string AdminController_SSO_SelectedAccountNumberErrorMessage => ResourceManager.GetString("AdminController_SSO_SelectedAccountNumberErrorMessage", resourceCulture);

        public static string AdminController_Start_time_is_past => ResourceManager.GetString("AdminController_Start_time_is_past", resourceCulture);

        public static string AdminController_today => ResourceManager.GetString("AdminController_today", resourceCulture);

        public static string AdminController_Unable_to_delete_super_user => ResourceManager.GetString("AdminController_Unable_to_delete_super_user", resourceCulture);

        public static string AdminController_Unable_to_delete_user => ResourceManager.GetString("AdminController_Unable_to_delete_user", resourceCulture);

        public static string AdminController_Update_Action_Active_Success => ResourceManager.GetString("AdminController_Update_Action_Active_Success", resourceCulture);

        public static string AdminController_Update_Action_Failure => ResourceManager.GetString("AdminController_Update_Action_Failure", resourceCulture);

        public static string AdminController_Update_Action_Feature_Success => ResourceManager.GetString("AdminController_Update_Action_Feature_Success", resourceCulture);

        public static string AdminController_UpdateEmail_Email_text_required => ResourceManager.GetString("AdminController_UpdateEmail_Email_text_required", resourceCulture);

        public static string AdminController_UpdateEmail_No_access => ResourceManager.GetString("AdminController_UpdateEmail_No_access", resourceCulture);

        public static string AdminController_UpdateEmail_PushSubject_required => ResourceManager.GetString("AdminController_UpdateEmail_PushSubject_required", resourceCulture);

        public static string AdminController_UpdateEmail_PushText_required => ResourceManager.GetString("AdminController_UpdateEmail_PushText_required", resourceCulture);

        public static string AdminController_UpdateEmail_SmsText_required => ResourceManager.GetString("AdminController_UpdateEmail_SmsText_required", resourceCulture);

        public static string AdminController_UpdateEmail_Subject_required => ResourceManager.GetString("AdminController_UpdateEmail_Subject_required", resourceCulture);

        public static string AdminController_UpdateEmail_Template_Error => ResourceManager.GetString("AdminController_UpdateEmail_Template_Error", resourceCulture);

        public static string AdminController_UpdateNavLinkContent_Failure => ResourceManager.GetString("AdminController_UpdateNavLinkContent_Failure", resourceCulture);

        public static string AdminController_UpdateNotificationType_Failure => ResourceManager.GetString("AdminController_UpdateNotificationType_Failure", resourceCulture);

        public static string AdminController_UpdateOutageIssue_Description_required => ResourceManager.GetString("AdminController_UpdateOutageIssue_Description_required", resourceCulture);

        public static string AdminController_UpdateOutageIssue_Problem_code_required => ResourceManager.GetString("AdminController_UpdateOutageIssue_Problem_code_required", resourceCulture);

        public static string AdminController_UpdateOverlayContent_Failure => ResourceManager.GetString("AdminController_UpdateOverlayContent_Failure", resourceCulture);

        public static string AdminController_UpdateSiteConfiguration_Success => ResourceManager.GetString("AdminController_UpdateSiteConfiguration_Success", resourceCulture);

        public static string AdminController_UpdateWidgetContent_Failure => ResourceManager.GetString("AdminController_UpdateWidgetContent_Failure", resourceCulture);

        public static string AdminController_UserResetPassword_Failure => ResourceManager.GetString("AdminController_UserResetPassword_Failure", resourceCulture);

        public static string AdminController_UserResetPassword_Success => ResourceManager.GetString("AdminController_UserResetPassword_Success", resourceCulture);

        public static string AdminController_WidgetContent_Start_date_must_come_before => ResourceManager.GetString("AdminController_WidgetContent_Start_date_must_come_before", resourceCulture);

        public static string AdminWholeBuildingAuthorizationTab_ThresholdFlagFalse => ResourceManager.GetString("AdminWholeBuildingAuthorizationTab_ThresholdFlagFalse", resourceCulture);

        public static string AdminWholeBuildingAuthorizationTab_ThresholdFlagTripped => ResourceManager.GetString("AdminWholeBuildingAuthorizationTab_ThresholdFlagTripped", resourceCulture);

        public static string Alert_Category_Description_Billing => ResourceManager.GetString("Alert_Category_Description_Billing", resourceCulture);

        public static string Alert_Category_Description_Challenges => ResourceManager.GetString("Alert_Category_Description_Challenges", resourceCulture);

        public static string Alert_Category_Description_Programs => ResourceManager.GetString("Alert_Category_Description_Programs", resourceCulture);

        public static string Alert_Category_Description_Service => ResourceManager.GetString("Alert_Category_Description_Service", resourceCulture);

        public static string Alert_Category_Description_Usage => ResourceManager.GetString("Alert_Category_Description_Usage", resourceCulture);

        public static string Alert_Category_View_History => ResourceManager.GetString("Alert_Category_View_History", resourceCulture);

        public static string Alert_DND_Overlay_Add_Recipient => ResourceManager.GetString("Alert_DND_Overlay_Add_Recipient", resourceCulture);

        public static string Alert_DND_Overlay_Delete_Confirm => ResourceManager.GetString("Alert_DND_Overlay_Delete_Confirm", resourceCulture);

        public static string Alert_DND_Overlay_EditDND_Title => ResourceManager.GetString("Alert_DND_Overlay_EditDND_Title", resourceCulture);

        public static string Alert_DND_Overlay_EndTime => ResourceManager.GetString("Alert_DND_Overlay_EndTime", resourceCulture);

        public static string Alert_DND_Overlay_Recipient_Required => ResourceManager.GetString("Alert_DND_Overlay_Recipient_Required", resourceCulture);

        public static string Alert_DND_Overlay_StartEnd_Required => ResourceManager.GetString("Alert_DND_Overlay_StartEnd_Required", resourceCulture);

        public static string Alert_DND_Overlay_StartTime => ResourceManager.GetString("Alert_DND_Overlay_StartTime", resourceCulture);

        public static string Alert_DND_Overlay_Table_EditDelete => ResourceManager.GetString("Alert_DND_Overlay_Table_EditDelete", resourceCulture);

        public static string Alert_DND_Overlay_Table_PeriodEnd => ResourceManager.GetString("Alert_DND_Overlay_Table_PeriodEnd", resourceCulture);

        public static string Alert_DND_Overlay_Table_PeriodStart => ResourceManager.GetString("Alert_DND_Overlay_Table_PeriodStart", resourceCulture);

        public static string Alert_DND_Overlay_Table_Recipient => ResourceManager.GetString("Alert_DND_Overlay_Table_Recipient", resourceCulture);

        public static string Alert_DND_Overlay_Times_Must_Be_Different => ResourceManager.GetString("Alert_DND_Overlay_Times_Must_Be_Different", resourceCulture);

        public static string Alert_DND_Overlay_Title => ResourceManager.GetString("Alert_DND_Overlay_Title", resourceCulture);

        public static string Alert_History_No_Messages => ResourceManager.GetString("Alert_History_No_Messages", resourceCulture);

        public static string Alert_History_Overlay_Title => ResourceManager.GetString("Alert_History_Overlay_Title", resourceCulture);

        public static string Alerts__Do_Not_Disturb_Description => ResourceManager.GetString("Alerts__Do_Not_Disturb_Description", resourceCulture);

        public static string Alerts__ManageAlerts_NewBill_SystemNotification_RequiredRecipients => ResourceManager.GetString("Alerts__ManageAlerts_NewBill_SystemNotification_RequiredRecipients", resourceCulture);

        public static string Alerts__ManageAlerts_SystemNotification_RequiredRecipients => ResourceManager.GetString("Alerts__ManageAlerts_SystemNotification_RequiredRecipients", resourceCulture);

        public static string Alerts_AlertsContent_Do_Not_Disturb_ToolTip => ResourceManager.GetString("Alerts_AlertsContent_Do_Not_Disturb_ToolTip", resourceCulture);

        public static string Alerts_ManageAlert_ConfirmDelete => ResourceManager.GetString("Alerts_ManageAlert_ConfirmDelete", resourceCulture);

        public static string Alerts_ManageAlert_NoNotificationType => ResourceManager.GetString("Alerts_ManageAlert_NoNotificationType", resourceCulture);

        public static string Alerts_ManageAlert_NotifyMeAbout => ResourceManager.GetString("Alerts_ManageAlert_NotifyMeAbout", resourceCulture);

        public static string Alerts_ManageAlert_NotifyMeWhen => ResourceManager.GetString("Alerts_ManageAlert_NotifyMeWhen", resourceCulture);

        public static string Alerts_ManageAlert_NotifyMeWhenBill => ResourceManager.GetString("Alerts_ManageAlert_NotifyMeWhenBill", resourceCulture);

        public static string Alerts_ManageAlert_SearchPlaceholder => ResourceManager.GetString("Alerts_ManageAlert_SearchPlaceholder", resourceCulture);

        public static string Alerts_ManageAlert_SendMe => ResourceManager.GetString("Alerts_ManageAlert_SendMe", resourceCulture);

        public static string Alerts_ManageAlert_UnableToDeleteRequiredAlert => ResourceManager.GetString("Alerts_ManageAlert_UnableToDeleteRequiredAlert", resourceCulture);

        public static string Alerts_ManageAlerts_Averages => ResourceManager.GetString("Alerts_ManageAlerts_Averages", resourceCulture);

        public static string Alerts_ManageAlerts_SelectLocation => ResourceManager.GetString("Alerts_ManageAlerts_SelectLocation", resourceCulture);

        public static string Alerts_Recipient_Resend_Opt_In => ResourceManager.GetString("Alerts_Recipient_Resend_Opt_In", resourceCulture);

        public static string Alerts_Recipient_Resend_Opt_In_Success => ResourceManager.GetString("Alerts_Recipient_Resend_Opt_In_Success", resourceCulture);

        public static string Alerts_SMS_Consent_Agree => ResourceManager.GetString("Alerts_SMS_Consent_Agree", resourceCulture);

        public static string Alerts_SMS_Consent_Header => ResourceManager.GetString("Alerts_SMS_Consent_Header", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_1 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_1", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_2 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_2", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_3 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_3", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_4 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_4", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_5 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_5", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_6 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_6", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_7 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_7", resourceCulture);

        public static string Alerts_SMS_Consent_Messaging_8 => ResourceManager.GetString("Alerts_SMS_Consent_Messaging_8", resourceCulture);

        public static string Alerts_SMS_Consent_Title => ResourceManager.GetString("Alerts_SMS_Consent_Title", resourceCulture);

        public static string Alerts_System_Messages_Disclaimer => ResourceManager.GetString("Alerts_System_Messages_Disclaimer", resourceCulture);

        public static string AlertsContent_Recipient_OptOut_Tooltip => ResourceManager.GetString("AlertsContent_Recipient_OptOut_Tooltip", resourceCulture);

        public static string AlertsContent_Recipient_PendingOptIn_Tooltip => ResourceManager.GetString("AlertsContent_Recipient_PendingOptIn_Tooltip", resourceCulture);

        public static string AlternatePaymentAccountNumberAttribute_IsValid_Invalid_account_number => ResourceManager.GetString("AlternatePaymentAccountNumberAttribute_IsValid_Invalid_account_number", resourceCulture);

        public static string Aus_Account_Integration_Service_Unavailable => ResourceManager.GetString("Aus_Account_Integration_Service_Unavailable", resourceCulture);

        public static string Authentication_SsoAuthenticationErrorMessage => ResourceManager.GetString("Authentication_SsoAuthenticationErrorMessage", resourceCulture);

        public static string BankAccountNumberAttribute_IsValid_Invalid_Bank_Account_Number_ => ResourceManager.GetString("BankAccountNumberAttribute_IsValid_Invalid_Bank_Account_Number_", resourceCulture);

        public static string BankAccountPaymentDateAttribute_IsValid_Payment_must_be_made_on_the_current_or_a_future_date_ => ResourceManager.GetString("BankAccountPaymentDateAttribute_IsValid_Payment_must_be_made_on_the_current_or_a_future_date_", resourceCulture);

        public static string BankAccountPaymentPageForm_Zip_Billing_Address_Zip_Code => ResourceManager.GetString("BankAccountPaymentPageForm_Zip_Billing_Address_Zip_Code", resourceCulture);

        public static string Bill__AutoPay_Heading_Text => ResourceManager.GetString("Bill__AutoPay_Heading_Text", resourceCulture);

        public static string Bill__AutoPay_Payment_Method => ResourceManager.GetString("Bill__AutoPay_Payment_Method", resourceCulture);

        public static string Bill__AutoPayBankAccount_Bank_Account_Number => ResourceManager.GetString("Bill__AutoPayBankAccount_Bank_Account_Number", resourceCulture);

        public static string Bill__AutoPayBankAccount_Bank_Name => ResourceManager.GetString("Bill__AutoPayBankAccount_Bank_Name", resourceCulture);

        public static string Bill__AutoPayBankAccount_Confirm_Bank_Account_Number => ResourceManager.GetString("Bill__AutoPayBankAccount_Confirm_Bank_Account_Number", resourceCulture);

        public static string Bill__AutoPayBankAccount_Heading_Text => ResourceManager.GetString("Bill__AutoPayBankAccount_Heading_Text", resourceCulture);

        public static string Bill__AutoPayBankAccount_Name => ResourceManager.GetString("Bill__AutoPayBankAccount_Name", resourceCulture);

        public static string Bill__AutoPayBankAccount_Name_Placeholder => ResourceManager.GetString("Bill__AutoPayBankAccount_Name_Placeholder", resourceCulture);

        public static string Bill__AutoPayBankAccount_Payment_Information => ResourceManager.GetString("Bill__AutoPayBankAccount_Payment_Information", resourceCulture);

        public static string Bill__AutoPayBankAccount_Routing_Number => ResourceManager.GetString("Bill__AutoPayBankAccount_Routing_Number", resourceCulture);

        public static string Bill__AutoPayBankAccount_Select_Account => ResourceManager.GetString("Bill__AutoPayBankAccount_Select_Account", resourceCulture);

        public static string Bill__AutoPayBankAccount_Use_Saved_Account => ResourceManager.GetString("Bill__AutoPayBankAccount_Use_Saved_Account", resourceCulture);

        public static string Bill__BillingInformation_Billing_Address => ResourceManager.GetString("Bill__BillingInformation_Billing_Address", resourceCulture);

        public static string Bill__BillingInformation_Street_address_Placeholder => ResourceManager.GetString("Bill__BillingInformation_Street_address_Placeholder", resourceCulture);

        public static string Bill__PayBankAccount_Account_Holders_Name => ResourceManager.GetString("Bill__PayBankAccount_Account_Holders_Name", resourceCulture);

        public static string Bill__PayBankAccount_Bank_Account_Information => ResourceManager.GetString("Bill__PayBankAccount_Bank_Account_Information", resourceCulture);

        public static string Bill__PayBankAccount_Bank_Account_Type => ResourceManager.GetString("Bill__PayBankAccount_Bank_Account_Type", resourceCulture);

        public static string Bill__PayBankAccount_checking => ResourceManager.GetString("Bill__PayBankAccount_checking", resourceCulture);

        public static string Bill__PayBankAccount_Enter_a_new_account => ResourceManager.GetString("Bill__PayBankAccount_Enter_a_new_account", resourceCulture);

        public static string Bill__PayBankAccount_How_to_find_your => ResourceManager.GetString("Bill__PayBankAccount_How_to_find_your", resourceCulture);

        public static string Bill__PayBankAccount_money_market => ResourceManager.GetString("Bill__PayBankAccount_money_market", resourceCulture);

        public static string Bill__PayBankAccount_Pay_Now => ResourceManager.GetString("Bill__PayBankAccount_Pay_Now", resourceCulture);

        public static string Bill__PayBankAccount_Payment_Information => ResourceManager.GetString("Bill__PayBankAccount_Payment_Information", resourceCulture);

        public static string Bill__PayBankAccount_Payment_Type => ResourceManager.GetString("Bill__PayBankAccount_Payment_Type", resourceCulture);

        public static string Bill__PayBankAccount_Schedule => ResourceManager.GetString("Bill__PayBankAccount_Schedule", resourceCulture);

        public static string Bill__PayBankAccount_Scheduled_Payment_Date => ResourceManager.GetString("Bill__PayBankAccount_Scheduled_Payment_Date", resourceCulture);

        public static string Bill__PayBankAccount_Select_a_saved_account => ResourceManager.GetString("Bill__PayBankAccount_Select_a_saved_account", resourceCulture);

        public static string Bill__PayBankAccount_Select_Saved_Bank_Account => ResourceManager.GetString("Bill__PayBankAccount_Select_Saved_Bank_Account", resourceCulture);

        public static string Bill__PayBankAccount_Your_account_number => ResourceManager.GetString("Bill__PayBankAccount_Your_account_number", resourceCulture);

        public static string Bill__PayBankAccount_Your_routing_number => ResourceManager.GetString("Bill__PayBankAccount_Your_routing_number", resourceCulture);

        public static string Bill__PayCreditCard_As_displayed_on_Card => ResourceManager.GetString("Bill__PayCreditCard_As_displayed_on_Card", resourceCulture);

        public static string Bill__PayCreditCard_Billing_Information => ResourceManager.GetString("Bill__PayCreditCard_Billing_Information", resourceCulture);

        public static string Bill__PayCreditCard_Payment_Information => ResourceManager.GetString("Bill__PayCreditCard_Payment_Information", resourceCulture);

        public static string Bill__PayCreditCard_Save_this_card => ResourceManager.GetString("Bill__PayCreditCard_Save_this_card", resourceCulture);

        public static string Bill__PayCreditCard_Select_Card => ResourceManager.GetString("Bill__PayCreditCard_Select_Card", resourceCulture);

        public static string Bill__PayCreditCard_Street_address_Placeholder => ResourceManager.GetString("Bill__PayCreditCard_Street_address_Placeholder", resourceCulture);

        public static string Bill__PayCreditCard_Use_Saved_Card => ResourceManager.GetString("Bill__PayCreditCard_Use_Saved_Card", resourceCulture);

        public static string Bill__PaymentConfirmation_Account => ResourceManager.GetString("Bill__PaymentConfirmation_Account", resourceCulture);

        public static string Bill__PaymentConfirmation_Amount => ResourceManager.GetString("Bill__PaymentConfirmation_Amount", resourceCulture);

        public static string Bill__PaymentConfirmation_Auto_Pay_Alert => ResourceManager.GetString("Bill__PaymentConfirmation_Auto_Pay_Alert", resourceCulture);

        public static string Bill__PaymentConfirmation_For_Date => ResourceManager.GetString("Bill__PaymentConfirmation_For_Date", resourceCulture);

        public static string Bill__PaymentConfirmation_Information => ResourceManager.GetString("Bill__PaymentConfirmation_Information", resourceCulture);

        public static string Bill__PaymentConfirmation_Payments_will_be_reflected => ResourceManager.GetString("Bill__PaymentConfirmation_Payments_will_be_reflected", resourceCulture);

        public static string Bill__PaymentConfirmation_Total => ResourceManager.GetString("Bill__PaymentConfirmation_Total", resourceCulture);

        public static string Bill__PaymentConfirmation_You_are_about_to_make => ResourceManager.GetString("Bill__PaymentConfirmation_You_are_about_to_make", resourceCulture);

        public static string Bill__PaymentConfirmation_You_are_about_to_schedule => ResourceManager.GetString("Bill__PaymentConfirmation_You_are_about_to_schedule", resourceCulture);

        public static string Bill__PaymentInformation_Account_holder_name => ResourceManager.GetString("Bill__PaymentInformation_Account_holder_name", resourceCulture);

        public static string Bill__PaymentInformation_As_displayed_on_Card => ResourceManager.GetString("Bill__PaymentInformation_As_displayed_on_Card", resourceCulture);

        public static string Bill__PaymentInformation_Bank_Account_Number => ResourceManager.GetString("Bill__PaymentInformation_Bank_Account_Number", resourceCulture);

        public static string Bill__PaymentInformation_Bank_Name => ResourceManager.GetString("Bill__PaymentInformation_Bank_Name", resourceCulture);

        public static string Bill__PaymentInformation_Confirm_Bank_Account_Number => ResourceManager.GetString("Bill__PaymentInformation_Confirm_Bank_Account_Number", resourceCulture);

        public static string Bill__PaymentInformation_Exp_Date => ResourceManager.GetString("Bill__PaymentInformation_Exp_Date", resourceCulture);

        public static string Bill__PaymentInformation_Name => ResourceManager.GetString("Bill__PaymentInformation_Name", resourceCulture);

        public static string Bill__PaymentInformation_Nickname_for_payment_method => ResourceManager.GetString("Bill__PaymentInformation_Nickname_for_payment_method", resourceCulture);

        public static string Bill__PaymentInformation_Nickname_for_payment_method_Placeholder => ResourceManager.GetString("Bill__PaymentInformation_Nickname_for_payment_method_Placeholder", resourceCulture);

        public static string Bill__PaymentInformation_Nickname_for_payment_method_required => ResourceManager.GetString("Bill__PaymentInformation_Nickname_for_payment_method_required", resourceCulture);

        public static string Bill__PaymentInformation_Payment_Method => ResourceManager.GetString("Bill__PaymentInformation_Payment_Method", resourceCulture);

        public static string Bill__PaymentInformation_Receipt_Email => ResourceManager.GetString("Bill__PaymentInformation_Receipt_Email", resourceCulture);

        public static string Bill__PaymentInformation_Receipt_Email_Label => ResourceManager.GetString("Bill__PaymentInformation_Receipt_Email_Label", resourceCulture);

        public static string Bill__PaymentInformation_Routing_Number => ResourceManager.GetString("Bill__PaymentInformation_Routing_Number", resourceCulture);

        public static string Bill__PaymentInformation_Save_Payment_Method => ResourceManager.GetString("Bill__PaymentInformation_Save_Payment_Method", resourceCulture);

        public static string Bill__PaymentInformation_Save_Payment_Method_Label => ResourceManager.GetString("Bill__PaymentInformation_Save_Payment_Method_Label", resourceCulture);

        public static string Bill__PaymentItems_Balance => ResourceManager.GetString("Bill__PaymentItems_Balance", resourceCulture);

        public static string Bill__PaymentItems_Debt => ResourceManager.GetString("Bill__PaymentItems_Debt", resourceCulture);

        public static string Bill__PaymentItems_Fee_Will_Be_Added => ResourceManager.GetString("Bill__PaymentItems_Fee_Will_Be_Added", resourceCulture);
    }
}
