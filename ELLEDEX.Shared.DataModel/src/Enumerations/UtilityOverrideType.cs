namespace ELLEDEX.Shared.DataModel.Enumerations
{
	using System;
	using System.ComponentModel;
	using System.Text.RegularExpressions;
	using ELLEDEX.Shared.DataModel.CustomAttributes;
	using ELLEDEX.Shared.DataModel.Models.Utility;

	/// <summary>Specifies a utility override type.</summary>
	public enum UtilityOverrideType : short
	{
		/// <summary>No override.</summary>
		None = 0,

		#region UI Display Configuration
		#region Registration / Login

		///<summary>A customizable registration code input field to be enabled upon registration.</summary>
		[Name("Registration Code")]
		[Category("Registration / Login")]
		[Description("A customizable registration code input field to be enabled upon registration.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Label on registration code form field", "Replacement Regex", "Remove registration code requirement from guest pay")]
		[ArgumentsType(typeof(string), typeof(string), typeof(bool))]
		[ArgumentsRequired(false, false, true)]
		RegistrationCode = 1,

		///<summary>Allows the option to specify a message that replaces the "Home" heading on the login page.</summary>
		[Name("Login Page Content")]
		[Category("Branding / Templates")]
		[Description("Allows the option to specify a message that will be displayed in the main content area of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for login page main content area")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		HomeHeading = 2,

		///<summary>Allows the option to specify a message that replaces the "welcome to ValdeTo" text on the login page.</summary>
		[Name("Login Page Sub Content")]
		[Category("Branding / Templates")]
		[Description("Enables custom text to be inserted below the login page image.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for login page sub content area")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		HomeSubHeading = 3,

		///<summary>Allows for custom content to be added to the head tag of the page templates.</summary>
		[Name("HTML Head Tag Custom Content")]
		[Category("Branding / Templates")]
		[Description("Customize the head tag content on the front page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Master template content", "Authenticated template content", "Admin template content", "Consumer template content")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false)]
		HTMLHeadTagCustomContent = 4,
		#endregion

		#region Features

		///<summary>Enables custom utility-defined language for Energy Challenge.</summary>
		[Name("Energy Challenge Tips HTML")]
		[Category("Features")]
		[Description("Allows additional content to the Energy Challenge tab.")]
		[ArgumentAllowed(allowMultipleArguments: false, argumentSeparator: "Usage Type|HTML for right side|HTML for middle|HTML for left side")]
		[CustomerEditable]
		EnergyChallengeTipsHtml = 5,
		#endregion

		#region Data Integration

		///<summary>Defines a disclaimer for the utility to display under the chart image.</summary>
		[Name("Chart Disclaimer - Displayed Under Chart")]
		[Category("Chart / Data")]
		[Description("Position chart disclaimer outside of chart")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to display for disclaimer")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		DataDisclaimer = 6,

		/// <summary>A change to the bill pay link can alter the URL where the user is directed.</summary>
		[Name("Bill Pay Link URL")]
		[Category("Billing / Payments")]
		[Description("Redirects the 'Pay Bill' link to a specified URL.")]
		[ArgumentAllowed]
		[ArgumentsDescription("URL for utility bill page")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		BillPayUrl = 7,

		///<summary>List of valid meter reading status codes.</summary>
		[Name("Meter Reading Valid Status List")]
		[Category("Data Integration")]
		[ArgumentAllowed]
		[ArgumentsDescription("CSV list of valid meter status codes")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[Obsolete]
		MeterReadingValidStatusList = 8,

		///<summary>Defines the WeatherChannel fallback data to use when WeatherChannel API calls fail.</summary>
		[Name("Weather Fallback Data")]
		[Category("System")]
		[Description("This setting establishes the benchmark for weather to be compared to  customer consumption.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Comma-delimited list of 24 hourly temps to use", "+/- range to use for randomizing temps", "Number of days back to calculate weather")]
		[ArgumentsType(typeof(string), typeof(int), typeof(int))]
		[ArgumentsRequired(true, true, true)]
		WeatherFallbackData = 9,

		///<summary>Packed FTP connection info server (&lt;URL&gt;,&lt;username&gt;,&lt;password&gt;).</summary>
		[Name("S/FTP Export Destination")]
		[Category("Data Integration")]
		[Description("Edit the S/FTP destination to export billing chart as a PDF file.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Packed FTP Connection Info Server (<URL>,<username>,<password>)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		BillingChartExportPdfDestination = 10,
		#endregion

		#region Features

		/// <summary>Disables the Energy Challenge process as well as the Energy Challenge tab.</summary>
		[Name("Energy Challenge Disabled")]
		[Category("Features")]
		[Description("Disable energy challenge.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Disabled Rate Codes (comma separated)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		EnergyChallengeDisabled = 11,

		///<summary>Enables PAYG (Prepay) billing. If enabled, this flag will affect a number of page views and processes.</summary>
		[Name("PAYG Enable")]
		[Category("Pay As You Go")]
		[Description("Enables PAYG feature.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Value (Add 'DebtSplitDisabled' to disable processing payment splits to the debt ledger.)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		PrepayEnabled = 12,

		///<summary>Disable resampling when daily AND VEE are present.</summary>
		[Name("Resampling Disabled")]
		[Category("Usage Presentation")]
		[Description("Disable resampling when daily and VEE data are present.")]
		ResamplingDisabled = 13,

		///<summary>Disable threshold daily.</summary>
		[Name("Threshold Daily Disabled")]
		[Category("Notifications")]
		[Description("Disable threshold alerts.")]
		ThresholdDailyDisabled = 14,

		/// <summary>Disable threshold weekly.</summary>
		[Name("Threshold Weekly Disabled")]
		[Category("Notifications")]
		[Description("Disable weekly alerts.")]
		ThresholdWeeklyDisabled = 15,

		///<summary>Disable threshold monthly.</summary>
		[Name("Threshold Monthly Disabled")]
		[Category("Notifications")]
		[Description("Disable monthly alerts.")]
		ThresholdMonthlyDisabled = 16,

		/// <summary>Show rate calculator widget.</summary>
		[Name("Rate Calculator Enabled")]
		[Category("Features")]
		[Description("Show rate calculator widget.")]
		RateCalculatorEnabled = 17,
		#endregion

		#region Usage Presentation

		/// <summary>Adjust daily read date when showing usage.</summary>
		[Name("Daily Display Date Offset")]
		[Category("Usage Presentation")]
		[Description("Adjust daily consumption values to a previous day.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Days to add to ReadDate when displaying daily data")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		DailyDisplayDateOffset = 20,

		/// <summary>Use the following time zone for usage data.</summary>
		[Name("Time Zone Offset")]
		[Category("Usage Presentation")]
		[Description("Adjust the time zone by a specified value.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Hours to Add to CST/CDT for Utility")]
		[Obsolete]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		TimeZoneOffset = 21,

		///<summary>Sets the number of decimal places to show for usage values.</summary>
		[Name("Usage Decimal Places")]
		[Category("Usage Presentation")]
		[Description("Edit decimal places for usage display")]
		[ArgumentAllowed]
		[ArgumentsDescription("Number of Decimal Places to Use When Displaying Usage. (If it is a single value, then it applies globally.  Default is 2.  Per interval config structure: interval1,places [Pipe] interval2,places[Pipe],...)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		UsageDecimalPlaces = 27,

		///<summary>Show the dollar sign in chart when PAYG is NOT available.</summary>
		[Name("Non-Prepay Dollars Enabled")]
		[Category("Usage Presentation")]
		[Description("Displays \"$\" symbol in graph chart when PAYG is disabled.")]
		NonPrepayDollarsEnabled = 28,

		///<summary>Show the combined monthly usage.</summary>
		[Name("Aggregate Monthly Usage Enabled")]
		[Category("Usage Presentation")]
		[Description("Display the combined monthly usage.")]
		AggregateMonthlyUsageEnabled = 29,
		#endregion

		#region Registration / Login

		///<summary>Do not require name on registration.</summary>
		[Name("Do Not Require Name On Registration")]
		[Category("Registration / Login")]
		[Description("Remove the requirement for a name during registration.")]
		DoNotRequireNameOnRegistration = 32,
		#endregion

		#region Chart / Data

		///<summary>Disable opportunity to choose neighborhood comparison in graph.</summary>
		[Name("Neighborhood Comparison Disabled")]
		[Category("Chart / Data")]
		[Description("Deactivate Neighborhood comparison visibility")]
		NeighborhoodComparisonDisabled = 33,

		///<summary>Disable opportunity to choose utility comparison in graph.</summary>
		[Name("Utility Comparison Disabled")]
		[Category("Chart / Data")]
		[Description("Deactivate Utility comparison visibility")]
		UtilityComparisonDisabled = 34,
		#endregion

		#region Usage Presentation

		/// <summary>Prefer resampled hourly data when present, replacing consumption.</summary>
		[Name("Replace Consumption With Resampled")]
		[Category("Usage Presentation")]
		[Obsolete]
		ReplaceConsumptionWithResampled = 35,
		#endregion

		#region Data Integration

		///<summary>Pipe delimited list of account statuses, used to determine if a service location's account status belongs in certain collections.</summary>
		[Name("Account Valid CIS Status List")]
		[Category("Data Integration")]
		[Description("Controls which utilities will show in the portal search results if their CIS status code is included.")]
		[ArgumentAllowed]
		[ArgumentsDescription("CSV List of Valid Account Status Codes")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		AccountValidCisStatusList = 38,
		#endregion

		#region Pay As You Go

		///<summary>Prepay Gauge.</summary>
		[Name("Prepay Guage")]
		[Category("Pay As You Go")]
		[Description("Show the prepay gauge when PAYG is enabled.")]
		PrepayGauge = 39,
		#endregion

		#region Notifications

		///<summary>Custom text label for communications option.</summary>
		[Name("Communication Option System Messages Label")]
		[Category("Notifications")]
		[Description("Changes the \"System Messages\" label on the Alerts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Custom Text Label for System Messages Opt-Out on Communication Options Page")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		CommunicationOptionMessageName = 41,

		#endregion

		#region Usage Presentation

		/// <summary>Utility enforces the parent/sub meter billing rules internally.
		/// This will cause the sub-meter usage to be deducted from the parent meter usage for billing.</summary>
		[Name("Has Subtractive Billing History")]
		[Category("Usage Presentation")]
		[Description("Enforces parent/sub meter billing rules, deducting sub-meter usage from the parent meter usage for billing.")]
		HasSubtractiveBillingHistory = 42,
		#endregion

		#region Data Integration

		///<summary>Controls linking the consumer record to the account number.  This assigns the account number as the ConsumerId.</summary>
		[Name("Data Load Account Number As Consumer ID")]
		[Category("Data Integration")]
		[Description("Links consumer and service location data to the account number, assigning it as the ConsumerId.")]
		DataLoadAccountNumberAsConsumerId = 44,
		#endregion

		#region Billing / Payments

		///<summary>Changes the text label for the link to the bill pay page.
		///Providing an empty string for the text label will disable the link all together.</summary>
		[Name("View/Pay Bill Link Label")]
		[Category("Billing / Payments")]
		[Description("Allows the text shown for the 'View/Pay Bill' link in the header to be customized.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Custom Text Label for the View/Pay Bill Link (Empty string disables link)", "URL for Utility Bill Page")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		ViewPayBillLink = 45,
		#endregion

		#region Notifications

		///<summary>Custom notification type default setting.</summary>
		[Name("Notification Type Default Mask")]
		[Category("Notifications")]
		[Description("Automatically enroll newly registered users in a specific notification type.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Custom default on/off status by notification type")]
		[ArgumentsType(typeof(NotificationType))]
		[ArgumentsRequired(true)]
		NotificationTypeDefaultMask = 48,
		#endregion

		#region Chart / Data

		///<summary>Enables side by side chart view.</summary>
		[Name("Chart Enable Side By Side")]
		[Category("Chart / Data")]
		[Description("Enable side-by-side chart view")]
		ChartEnableSideBySide = 49,

		///<summary>Customizes the comparison timeframe for utility/neighborhood comparisons.</summary>
		[Name("Comparison Max Days To Load")]
		[Category("Chart / Data")]
		[Description("Edit the number of days for Utility/Neighborhood comparison")]
		[ArgumentAllowed]
		[ArgumentsDescription("Comparison Timeframe for Utility/Neighborhood: Number of Days Back")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		ComparisonMaxDaysToLoad = 50,
		#endregion

		#region Registration / Login

		///<summary>Customizes the name on the registration account label.</summary>
		[Name("Registration Account Name Placeholder")]
		[Category("Registration / Login")]
		[Description("Edit the label placeholder for the registration account name")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to Place in the Input Placeholder and the Placeholder (i.e., validation)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		RegistrationAccountNamePlaceholder = 51,

		///<summary>Customizes the text in the input placeholder for the Registration Account Number field.</summary>
		[Name("Registration Account Number Placeholder")]
		[Category("Registration / Login")]
		[Description(" Controls the text in the input placeholder for Registration Account Number.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to place in the input placeholder and the placeholder ie validation")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		RegistrationAccountNumberPlaceholder = 52,

		///<summary>Customizes the text in the input placeholder for the Registration Code field.</summary>
		[Name("Registration Code Placeholder")]
		[Category("Registration / Login")]
		[Description("Manages the text placed in the input placeholder, including placeholder validation. It also enables the customization of the italicized prompt that guides users on what to input in that field.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to place in the input placeholder and the placeholder ie validation")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		RegistrationCodePlaceholder = 53,
		#endregion

		#region Data Integration

		///<summary>Allows the creation of generation meter if consumption and generation meter have the same meter number.</summary>
		[Name("Data Loader Build Generation Meters")]
		[Category("Data Integration")]
		[Description("Allows the creation of a generation meter when the consumption and generation meters have the same meter number.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Suffix for Virtual Meters Used to Track Received Usage")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		DataLoaderBuildGenerationMeters = 55,
		#endregion

		#region Usage Presentation

		///<summary>Enables the bill pay feature on the Manage Accounts page.</summary>
		[Name("Bill Pay Enabled")]
		[Category("Billing / Payments")]
		[Description("Enables bill pay feature on the Manage Accounts page.")]
		BillPayEnabled = 56,

		/// <summary>Utility enforces the parent/sub meter billing rules internally.
		/// This will cause the sub-meter usage to be deducted from the parent meter usage for Hourly Data.</summary>
		[Name("Subtractive Hourly Disabled")]
		[Category("Usage Presentation")]
		[Obsolete]
		SubtractiveHourlyDisabled = 58,

		/// <summary>Utility enforces the parent/sub meter billing rules internally.
		/// This will cause the sub-meter usage to be deducted from the parent meter usage for Interval Data.</summary>
		[Name("Subtractive Interval Disabled")]
		[Category("Usage Presentation")]
		[Obsolete]
		SubtractiveIntervalDisabled = 59,
		#endregion

		#region Branding / Templates

		///<summary>Changes the text for the top left highlight section.</summary>
		[Name("Login Page Feature 1 Title")]
		[Category("Branding / Templates")]
		[Description("A title that you can create and place in the top-left corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 1 Top Left Heading Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection1Heading = 61,

		///<summary>Changes the text for the top left highlight section.</summary>
		[Name("Login Page Feature 1 Text")]
		[Category("Branding / Templates")]
		[Description("A body text that you can create and place in the top-left corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 1 Top Left Body Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection1Body = 62,

		///<summary>Changes the text for the top right highlight section.</summary>
		[Name("Login Page Feature 2 Title")]
		[Category("Branding / Templates")]
		[Description("A title that you can create and place in the top-right corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 2 Top Right Heading Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection2Heading = 63,

		///<summary>Changes the text for the top right highlight section.</summary>
		[Name("Login Page Feature 2 Text")]
		[Category("Branding / Templates")]
		[Description("A body text that you can create and place in the top-right corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 2 Top Right Body Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection2Body = 64,

		///<summary>Changes the text for the bottom left highlight section.</summary>
		[Name("Login Page Feature 3 Title")]
		[Category("Branding / Templates")]
		[Description("A title that you can create and place in the bottom-left corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 3 Bottom Left Heading Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection3Heading = 65,

		///<summary>Changes the text for the bottom left highlight section.</summary>
		[Name("Login Page Feature 3 Text")]
		[Category("Branding / Templates")]
		[Description("A body text that you can create and place in the bottom-left corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 3 Bottom Left Body Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection3Body = 66,

		///<summary>Changes the text for the bottom right highlight section.</summary>
		[Name("Login Page Feature 4 Title")]
		[Category("Branding / Templates")]
		[Description("A title that you can create and place in the bottom-right corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 4 Bottom Right Heading Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection4Heading = 67,

		///<summary>Changes the text for the bottom right highlight section.</summary>
		[Name("Login Page Feature 4 Text")]
		[Category("Branding / Templates")]
		[Description("A body text that you can create and place in the bottom-right corner at the bottom of the login page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Landing Page Bottom Section Feature 4 Bottom Right Body Text (empty/null to hide)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		HomeHighlightSection4Body = 68,
		#endregion

		#region Billing / Payments

		///<summary>Specifies the URL for the bill overlay PDF file.</summary>
		[Name("Bill Overlay PDF")]
		[Category("Billing / Payments")]
		[Description("Add an URL link to change bill background.")]
		[ArgumentAllowed]
		[ArgumentsDescription("URL to PDF File for Bill Background")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		BillOverlayPDF = 69,
		#endregion

		#region Chart / Data

		///<summary>Turns off the export Green Button / Download All Data option for a utility server.</summary>
		[Name("Export Green Button Disable")]
		[Category("Chart / Data")]
		[Description("Deactivate green button export")]
		ExportGreenButtonDisable = 70,
		#endregion

		#region Outages

		///<summary>Allows the outage consumer notifications to be disabled from the admin side if needed.</summary>
		[Name("Outage Consumer Notifications Enabled")]
		[Category("Outages")]
		[Description("To stop the dispatch of outage alerts from the processing side when needed.")]
		OutageConsumerNotificationsEnabled = 72,

		///<summary>Allows for grouped outage notifications to be enabled.</summary>
		[Name("Outage Aggregate Notifications Enabled")]
		[Category("Outages")]
		[Description("Activates the sending of grouped outage notifications")]
		OutageAggregateNotificationsEnabled = 73,
		#endregion

		#region Notifications

		///<summary>Allows us to decide whether to use ValdeTo's notification system or the MDMS notification system.</summary>
		[Name("MDMS Thresholds")]
		[Category("Notifications")]
		[Obsolete]
		MDMSThresholds = 75,
		#endregion

		#region Branding / Templates

		///<summary>Allows for the addition of HTML in the footer.</summary>
		[Name("Footer Additional Content")]
		[Category("Branding / Templates")]
		[Description("Add additional content to the footer of the page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Additional HTML to Add to Footer (after Contact, Feedback, etc.)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		AdditionalFooterHTML = 76,
		#endregion

		#region Registration / Login

		///<summary>Forces a user to check a "terms and conditions" checkbox on the registration page.</summary>
		[Name("Require Terms")]
		[Category("Registration / Login")]
		[Description("Requires customers to check a box to say that they agree to terms of the utility.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Label for the terms checkbox", "Mobile Terms URL")]
		[ArgumentsType(typeof (string), typeof (string))]
		[ArgumentsRequired(true, true)]
		[CustomerEditable]
		RequireTerms = 77,

		///<summary>Prevents more than one user (that is not disabled) from registering for any utility account.</summary>
		[Name("Single User Per Account")]
		[Category("Registration / Login")]
		[Description("Only one user will be allowed to register for each utility account.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Error Message for Attempting to Register with an Already Registered Account")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		SingleUserPerAccount = 78,

		///<summary>Allows an end user to override the password complexity requirements</summary>
		[Name("Password Complexity")]
		[Category("Registration / Login")]
		[Description("Customize the complexity requirements for passwords.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Placeholder for Password Input (Deprecated - use Password_Complexity_Override_Error)", "RegEx for Validating Password")]
		[ArgumentsType(typeof(string), typeof(Regex))]
		[ArgumentsRequired(true, true)]
		PasswordComplexity = 79,
		#endregion

		#region Branding / Templates

		///<summary>Enables the addition of hardcoded text on the main page to the right of the main logo.</summary>
		[Name("Show Presented By Text")]
		[Category("Branding / Templates")]
		[Description("Add content text to the right of the main logo when logged in.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML Content to Appear")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PresentedByHtml = 80,
		#endregion

		#region Notifications

		///<summary>Gets a list of thresholds from MDMS.</summary>
		[Name("Get MDMS Thresholds Endpoint")]
		[Category("Notifications")]
		[Obsolete]
		[ArgumentAllowed]
		[ArgumentsDescription("Web service URL")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		GetMDMSThresholdsEndpoint = 82,

		///<summary>Updates MDMS thresholds.</summary>
		[Name("Update MDMS Thresholds Endpoint")]
		[Category("Notifications")]
		[Obsolete]
		[ArgumentAllowed]
		[ArgumentsDescription("Web service URL")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		UpdateMDMSThresholdsEndpoint = 83,

		///<summary>Gets calculated meter reading types.</summary>
		[Name("Get MDMS Reading Types Endpoint")]
		[Category("Notifications")]
		[Obsolete]
		[ArgumentAllowed]
		[ArgumentsDescription("Web service URL")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		GetMDMSReadingTypesEndpoint = 84,
		#endregion

		#region Branding / Templates

		///<summary>Allows the addition of HTML in the account menu.</summary>
		[Name("Account Menu Additional Content")]
		[Category("Branding / Templates")]
		[Description("Add additional content to be appended at the bottom of the account menu.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML to be Added at the Bottom of Account Menu")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		AdditionalAccountMenuHTMLItem = 85,

		///<summary>Changes the target location of the default logo link.</summary>
		[Name("Logo Link Target")]
		[Category("Branding / Templates")]
		[Description("Specify the URL for the link on the main (upper left) logo.")]
		[ArgumentAllowed]
		[ArgumentsDescription("URL for Main Logo on the Upper Left")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		LogoLinkTarget = 86,
		#endregion

		#region Billing / Payments

		///<summary>Presents the account balance in a single field for secondary users.</summary>
		[Name("Daily Balance Enabled")]
		[Category("Billing / Payments")]
		[Description("Display current balance.")]
		DailyBalanceEnabled = 88,

		///<summary>Enables bill delivery options on manage accounts page.</summary>
		[Name("Enable Bill Delivery Options")]
		[Category("Billing / Payments")]
		[Description("Paperless options are visible on the Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Default Value for Billing Preference on Registration (bit flag)", "Text Override for Enrollment Type (\"Paperless\" in \"Enroll in Paperless\" text)")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		EnableBillDeliveryOptions = 90,

		///<summary>Defines an outside bill pay service and enables the external pay bill service.</summary>
		[Name("External Pay Bill")]
		[Category("Billing / Payments")]
		[Description("Enables external pay bill and defines an outside bill pay service ")]
		[ArgumentAllowed]
		[ArgumentsDescription("Type", "URL", "Link Text", "Encryption", "Zero Pad Length", "Key", "Iv")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(EncryptionType), typeof(int), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, true, true, false, true, true)]
		ExternalPayBill = 92,
		#endregion

		#region Registration / Login

		///<summary>Removes the account number from the password reset requirements</summary>
		[Name("Disable Account Number Password Reset")]
		[Category("Registration / Login")]
		[Description("Prevent end-user from entering their account number in the forgot password section.")]
		DisableAccountNumberPasswordReset = 93,
		#endregion

		#region Account Management

		///<summary>Allows customers to edit their phone number within the Manage Account page.</summary>
		[Name("Edit Home Phone")]
		[Category("Account Management")]
		[Description("Allows customers to edit their phone number on the Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Label for Phone Number Display")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		EditHomePhone = 94,

		///<summary>Displays the Customer Number on account information page.</summary>
		[Name("Show Customer Number On Account Information")]
		[Category("Account Management")]
		[Description("Display customer number on user profile.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Label for Customer Number", "String. Format for Display")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		ShowCustomerNoOnAccountInformation = 95,
		#endregion

		#region Chart / Data

		///<summary>Allows the ability to add content to the chart footer. Can differentiate by service location and usage type.</summary>
		[Name("Chart Footer Custom Content")]
		[Category("Branding / Templates")]
		[Description("Customize content to be placed under the chart.")]
		[ArgumentAllowed(allowMultipleArguments: false, argumentSeparator: "Service Type 1,Service Type 2,..|Usage Type|StorageType|Html to Display~Service Type1,Service Type 2,...|Usage Type|StorageType|Html to Display~Service Type1,Service Type 2,...|Usage Type|StorageType|Html to Display")]
		[CustomerEditable]
		ChartFooterCustomContent = 96,
		#endregion

		#region Account Management

		///<summary>Allows CSR/Admins to edit account login email address.</summary>
		[Name("Login Edit During Impersonate")]
		[Category("Account Management")]
		[Description("Allows for utility admins to edit account's login email address on the User Profile page.")]
		LoginEditDuringImpersonate = 100,
		#endregion

		#region Registration / Login

		///<summary>Removes the account number textbox from the registration workflow.</summary>
		[Name("Registration Account Number Disabled")]
		[Category("Registration / Login")]
		[Description("Removes the account number field when registering.")]
		RegistrationAccountNumberDisabled = 101,
		#endregion

		#region System

		///<summary>Removes the usage of IP Addresses from the Activity Log.</summary>
		[Name("Activity Log Suppress IP Addresses")]
		[Category("System")]
		[Description("Hide IP address from activity log.")]
		ActivityLogSupressIpAddresses = 103,
		#endregion

		#region Data Integration

		/// <summary>Presents data as read, allowing all end dates to match all read dates.</summary>
		[Name("Data Load - Do not calculate dates")]
		[Category("Data Integration")]
		[Description("Uses source data instead of service location end date.")]
		DoNotCalculateDatesInDataLoader = 104,

		///<summary>Link consumer and service location data to account number, assigning it as the ConsumerId.</summary>
		[Name("Concatenate Consumer To Account")]
		[Category("Data Integration")]
		[Description("Combine ConsumerId and AccountNumber to create AccountNumber to store.")]
		[ArgumentAllowed]
		[ArgumentsDescription("String to Use as Separator Between Consumer ID and Account Number")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		ConcatenateConsumerToAccount = 105,
		#endregion

		#region Chart / Data

		///<summary>Allows the weather data to be tied to a service location instead of utility.</summary>
		[Name("Weather Enable By Service Location")]
		[Category("Chart / Data")]
		[Description("Enable weather by service location")]
		[Obsolete]
		WeatherEnableByServiceLocation = 107,
		#endregion

		#region Registration / Login

		/// <summary>Prompt for first/last names separately (and store to separate fields).</summary>
		[Name("Enable First Last Name On Registration")]
		[Category("Registration / Login")]
		[Description("Present first and last name input as two separate fields.")]
		EnableFirstLastNameOnRegistration = 108,
		#endregion

		#region Notifications

		///<summary>Filter communication notifications</summary>
		[Name("Filter Activity Communication Notifications By User")]
		[Category("Notifications")]
		[Description("Filter communication notifications.")]
		FilterActivityCommunicationNotificationsByUser = 111,
		#endregion

		#region System

		///<summary>Allows us to edit and get configs from the Customer Site Configuration page.</summary>
		[Name("Customer Site Configuration Enabled")]
		[Category("System")]
		[Description("Allow utilities to get access to site configurations.")]
		CustomerSiteConfigurationEnabled = 116,
		#endregion

		#region Branding / Templates

		/// <summary>Adds heading for 'Add Additional Account' area of Account Information.</summary>
		[Name("Add Account Heading")]
		[Category("Branding / Templates")]
		[Description("Add heading for 'Add Additional Account' area of Account Information.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Title for Add Additional Account Area of Account Information Page", "HTML to Display Below Title")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, true)]
		[CustomerEditable]
		AddAccountHeading = 117,
		#endregion

		#region Account Management

		///<summary>Add the ability to allow the end-user to change the phone number.</summary>
		[Name("Phone Number Regex")]
		[Category("Account Management")]
		[Description("Compare phone number entered on the Billing History page to be match against RegEx.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Placeholder for Phone Number Input", "Regular Expression for Validating Phone Number")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true)]
		PhoneNumberRegex = 118,
		#endregion

		#region System

		///<summary>Allows for disabling the "Add Additional Accounts" section of the Account Information page.</summary>
		[Name("Additional Account Disable")]
		[Category("System")]
		[Description("Disable additional accounts.")]
		AdditionalAccountDisable = 120,
		#endregion

		#region Branding / Templates

		///<summary>Completely remap the support and feedback submission targets.</summary>
		[Name("Support Email")]
		[Category("System")]
		[Description("Add email address to which feedback/support emails should be directed when customers submit a form.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Email Address")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		SupportEmail = 121,

		///<summary>Allows us to choose the time zone of the utility server.</summary>
		[Name("System Time Zone Id")]
		[Category("Data Integration")]
		[Description("Determine time zone to be displayed.")]
		[ArgumentAllowed]
		[ArgumentsDescription("System Time Zone for Utility Time Zone.  ex:  Minneapolis = 'Central Standard Time'")]
		[ArgumentsType(typeof(TimeZoneInfo))]
		[ArgumentsRequired(true)]
		SystemTimeZoneId = 122,
		#endregion

		#region Branding / Templates

		///<summary>Removes the ability to click the user profile to edit the account information page.</summary>
		[Name("Hide User Profile")]
		[Category("Branding / Templates")]
		[Description("Hide the User Profile option.")]
		HideAccountInformation = 123,
		#endregion

		#region Notifications

		///<summary>Disables weekly summary emails</summary>
		[Name("Weekly Summary Emails Disabled")]
		[Category("Notifications")]
		[Description("Disables weekly summary alert emails")]
		WeeklySummaryEmailsDisabled = 124,
		#endregion

		#region Branding / Templates

		///<summary>Forces us to use a specific skin folder number instead of utility id.</summary>
		[Name("Skin Folder Path")]
		[Category("Branding / Templates")]
		[Description("Allows the utility to choose a skin folder number instead of using their utility id.")]
		[ArgumentAllowed]
		[ArgumentsDescription("URL of Skin Folder (e.g. https://skins.example/221)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		SkinFolder = 126,
		#endregion

		#region Data Integration

		/// <summary>Enables an external request for dataloading the meterreading source file.</summary>
		[Name("Enable external data load processes")]
		[Category("Data Integration")]
		[Description("Enables an external request for a specified user for certain data load processes.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Username", "Password")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, true)]
		EnableExternalDataload = 127,
		#endregion

		#region System

		///<summary>Adds a dropdown with all service locations to the drop down with the specified title.</summary>
		[Name("All Properties Rename Or Disable")]
		[Category("System")]
		[Description("Creates a meter group with all service locations (properties).")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to Use for the All-Properties Dropdown (Empty/null to disable)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		AllPropertiesRenameOrDisable = 128,
		#endregion

		#region Features

		/// <summary>Comparison widget for single meter (single meter group).</summary>
		[Name("Single MeterGroup Comparison")]
		[Category("Features")]
		[Description("Compare single group meters.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator: "Widget Text|Compare Name 1|MeterGroupId 1|Enable Widget 1|Enable Compare 1|Compare Name 2|MeterGroupId 2|Enable Widget 2|Enable Compare 2")]
		SingleMeterGroupComparison = 129,
		#endregion

		#region Chart / Data

		///<summary>Disable the date selector on the usage chart.</summary>
		[Name("Usage Chart Date Selector Disabled")]
		[Category("Chart / Data")]
		[Description("Deactivate usage chart date selector")]
		UsageChartDateSelectorDisabled = 131,
		#endregion

		#region Usage Presentation

		///<summary>Provides Usage For Widget One Day Back.</summary>
		[Name("Usage For Widget One Day Back")]
		[Category("Usage Presentation")]
		[Description("Show usage for One Day Back widget.")]
		UsageforWidgetOneDayBack = 132,
		#endregion

		#region External Authentication / SSO

		/// <summary>Maximum Minutes Allowed for Time Difference in Request Headers</summary>
		[Name("External Authentication Time Window")]
		[Category("External Authentication / SSO")]
		[Description("Set expiration time limit for SSO request.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Maximum Minutes Allowed")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		ExternalAuthenticationTimeWindow = 133,

		/// <summary>Defines the transaction key used as part of the encryption for external authentication.</summary>
		[Name("External Authentication Transaction Key")]
		[Category("External Authentication / SSO")]
		[Description("Defines the external authentication key.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Transaction Key for Authentication")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		ExternalAuthenticationTransactionKey = 134,
		#endregion

		#region Property Profile

		/// <summary>Override to configure the content modal to display upon login</summary>
		[Name("Login Overlay")]
		[Category("Property Profile")]
		[Description("Determines if an overlay appears for the end-user upon portal login.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Content Modal Id")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		LoginOverlay = 135,
		#endregion

		#region Data Integration

		///<summary>Allows the consumption and usage to come from a different usage type when the data load runs.</summary>
		[Name("Alternative Usage Period")]
		[Category("Data Integration")]
		[ArgumentAllowed]
		[ArgumentsDescription("A usage type used to determine the aggregate usage data, accepted values - 00:15:00, 00:01:00, 01:00:00 ...etc")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[Obsolete]
		AlternativeUsagePeriod = 136,
		#endregion

		#region System

		///<summary>Removes the ability to have Meter Groups for a client.</summary>
		[Name("Meter Groups Disabled")]
		[Category("System")]
		[Description("Disable meter groups.")]
		MeterGroupsDisabled = 137,
		#endregion

		#region Data Integration

		///<summary>Flag for the data loader manage processes to be seen on the roles and privileges page.</summary>
		[Name("Show privilege for managing data loader processes")]
		[Category("Data Integration")]
		[Description("Displays the Data Load - Manage Processes privilege on the Roles & Privileges page.")]
		DataLoaderManageProcessPrivilegeEnabled = 138,
		#endregion

		#region Property Profile

		///<summary>Customized text per utility for the disclaimer on the Property Profile tab.</summary>
		[Name("Property Page Disclaimer")]
		[Category("Property Profile")]
		[Description("Add text to show below property profile questions.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to Show")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PropertyDisclaimer = 139,
		#endregion

		#region Notifications

		///<summary>Customized text per utility for the notification and contact preferences pages.</summary>
		[Name("Notifications / Communication Options Pages Disclaimer")]
		[Category("Notifications")]
		[Description("Add text to show at the bottom of notification and communication page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to Show")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		NotificationsDisclaimer = 140,
		#endregion

		#region Registration / Login

		/// <summary>Allows a custom header to be inserted when registration form is not modal.</summary>
		[Name("Registration Form Header")]
		[Category("Registration / Login")]
		[Description("Adds custom HTML above registration fields outside of the login.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to show beneath the CREATE YOUR ACCOUNT BELOW registration header")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		RegistrationFormHeader = 141,
		#endregion

		#region Data Integration

		///<summary>Allows for various items to be cleared to remove leading zeros from the incoming data in the data loader.</summary>
		[Name("Data loader clean leading zeros")]
		[Category("Data Integration")]
		[Description("Clear leading zeros in source data.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Value to Clean,  (ex. Meter Number)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		DataLoadClearLeadingZeros = 142,

		/// <summary>Allows FTP path that Billing History Charts are saved to be set. Allows multiple destinations. Allows overrides.</summary>
		[Name("Ftp credintionals for exporting destination server")]
		[Category("Data Integration")]
		[Description("Specify a destination when exporting interval readings to FTP")]
		[ArgumentAllowed]
		[ArgumentsDescription("FtpServerName", "FtpUsername", "FtpPassword")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, true)]
		FtpUploadCredintials = 146,
		#endregion

		#region Billing / Payments

		///<summary>Add text above payment pages for terms and conditions.</summary>
		[Name("Terms and Conditions for Payment page")]
		[Category("Billing / Payments")]
		[Description("Add terms and conditions for payment page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Term and Condition Text")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		PaymentTermsAndConditionsEnabled = 147,
		#endregion

		#region Notifications

		///<summary>Disable ability to add SMS addresses and trigger SMS notifications. Allow HTML content on page.</summary>
		[Name("Messaging Disable SMS")]
		[Category("Notifications")]
		[Description("Disable SMS messaging")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML content for SMS area on page")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		MessagingDisableSMS = 148,
		#endregion

		#region Billing / Payments

		///<summary>Text to show below service token and above table of Billing History and Billing Summary textbox.</summary>
		[Name("Billing History And Summary Text")]
		[Category("Billing / Payments")]
		[Description("Add text to Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Content Below Account Info Block", "Content Above Table")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		BillingHistoryAndSummaryText = 149,

		///<summary>Allows the override of paymens for trimmed down HTML.</summary>
		[Name("Make Payment header")]
		[Category("Billing / Payments")]
		[Description(": Allows for HTML text to be added to the top of the Make Payment modal.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Add Additional Content")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		MakePaymentText = 150,

		///<summary>Adds custom text to the scheduled payment and pay now text outputs.</summary>
		[Name("Bill Pay Bank Payment Additional Info text for Pay Now / Scheduled Payment")]
		[Category("Billing / Payments")]
		[Description("Add additional text for Pay Now and Scheduled Payment.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Pay Now Additional Information", "Scheduled Payment Additional Information")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		BillPayBankPaymentAdditionalInfo = 151,
		#endregion

		#region Registration / Login

		///<summary>Allows customizing the error message to show when the user reaches out to password reset for locked accounts.</summary>
		[Name("Password Reset for Preloaded Users after invalid login")]
		[Category("Registration / Login")]
		[Description("Allows error message to be customized when users are unable to login and ask for password.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Custom error message")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PasswordResetForPreloadedUsers = 152,

		///<summary>Allows to decide what payment types show up in the payment page.</summary>
		[Name("Defines restrictions to ACH Bank payment page")]
		[Category("Billing / Payments")]
		[Description("Allows the utility to restrict certain payment types on a per account basis.")]
		[ArgumentAllowed(allowMultipleArguments: false, argumentSeparator: "code1|Allowed Payment Processing Types as flags|message1~code2|Allowed Payment Processing Types as flags|message2~code3|Allowed Payment Processing Types as flags|message3~code4|Allowed Payment Processing Types as flags|message4")]
		PaymentRestriction = 153,
		#endregion

		#region System

		///<summary>Allows utility to overwrite the session timeout timer.</summary>
		[Name("Defines a custom session timeout")]
		[Category("System")]
		[Description("Allows utilities to set timeout for end-users and CSR as one setting.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Session timeout (in minutes)")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		SessionTimeOut = 154,
		#endregion

		#region Notifications

		///<summary>If a users username is changed, not to send them 16 emails letting them know.</summary>
		[Name("Suppress Notification Setting Actions")]
		[Category("Notifications")]
		[Description("Change the Setting recipients on username update.")]
		SuppressNotificationSettingActions = 157,
		#endregion

		#region Features

		///<summary>Creates energy challenges at the start of the current month.</summary>
		[Name("Energy Challenges are created at the start of the current month")]
		[Category("Features")]
		[Description("Make energy challenges start at the beginning of the month.")]
		EnergyChallengeStartOfMonth = 158,
		#endregion

		#region Usage Presentation

		///<summary>Expiration for usage cache.</summary>
		[Name("Usage Cache Time In Minutes")]
		[Category("Usage Presentation")]
		[Description("Sets an absolute expiration for cached usage in usage cache and task cache")]
		[ArgumentAllowed]
		[ArgumentsDescription("Controls the Length of the Usage Cache (in minutes)", "Controls the Length of the Usage Task Cache (in minutes)", "Controls the Length of Usage Cache for Realtime Devices (in minutes)")]
		[ArgumentsType(typeof(int), typeof(int), typeof(int))]
		[ArgumentsRequired(true, false, false)]
		UsageCacheTimeInMinutes = 159,
		#endregion

		#region External Authentication / SSO

		/// <summary>Display a different error message if SSO endpoint fails.</summary>
		[Name("SSO Authentication Error Message")]
		[Category("External Authentication / SSO")]
		[Description("Error message to display on SSO authentication failure.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Error Message to Display")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		SsoAuthenticationErrorMessage = 160,
		#endregion

		#region Notifications

		///<summary>Section will be replaced with iFrame.</summary>
		[Name("Replaces content of notification settings with an iFrame")]
		[Category("Notifications")]
		[Description("Replace notification settings with iFrame.")]
		[ArgumentAllowed]
		[ArgumentsDescription("URL to populate iFrame, Replacement Type, location, secret")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		NotificationSettingsReplace = 162,
		#endregion

		#region Data Integration

		///<summary>Number of months of interval usage to automatically archive</summary>
		[Name("Months of interval usage to keep before auto-archiving")]
		[Category("Data Integration")]
		[ArgumentAllowed]
		[ArgumentsDescription("default = 14, use 0 for no auto-archive")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		[Obsolete]
		IntervalUsageArchiveMonths = 163,
		#endregion

		#region Features

		///<summary>Sets the number of months for Energy Challenge</summary>
		[Name("Number of months for challenge")]
		[Category("Features")]
		[Description("Set the number of months for Energy Challenge (Default: 6 months).")]
		[ArgumentAllowed]
		[ArgumentsDescription("No. of Months for Challenge")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		ChallengeMonths = 164,

		///<summary>Allows admins to override the default name for Energy Challenges.</summary>
		[Name("Energy Challenge Name")]
		[Category("Features")]
		[Description("Allows admins to change the name of the Energy Challenge.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Name for Electric challenge", "Widget Text for Electric", "Name for Water Challenge", "Name for Gas Challenge", "Widget Text for Water", "Widget Text for Gas", "Name for District Hot Water", "Widget text for District Hot Water", "Name for District Chilled Water", "Widget text for District Chilled Water")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false, false, false, false, false, false, false)]
		[CustomerEditable]
		ChallengeName = 165,

		///<summary>Sets a default percent to challenge users to.</summary>
		[Name("Maximum Challenge Percentage Value")]
		[Category("Features")]
		[Description("Set a limit on the percentage end-users can choose to set as their goal in the Energy Challenge.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Top Percentage Value")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		MaximumChallengePercentage = 166,
		#endregion

		#region Usage Presentation

		///<summary>Changes the max demand read to use the max of the sum of the meters instead of the max of each read.</summary>
		[Name("Max of Sum Demand instead of max of each demand")]
		[Category("Usage Presentation")]
		[Description("Find the max of sum demand instead of each max demand.")]
		DemandMultipleMetersCalculatedCoincident = 167,
		#endregion

		#region Usage Presentation

		///<summary>Limits the demand widget to be based on the monthly peak demand time of day.</summary>
		[Name("Peak Demand Widget Usage is filtered by time of use")]
		[Category("Usage Presentation")]
		[Description("Time of use is used instead of peak demand for widget.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Description of Time Use")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		DemandWidgetPeakOnly = 168,
		#endregion

		#region Notifications

		///<summary>Sends a real time notification.</summary>
		[Name("Makes the demand send in realtime")]
		[Category("Notifications")]
		[Description("Send demand in real time.")]
		RealTimeThreshold = 169,
		#endregion

		#region Outages

		///<summary>Allows utility to edit the string "Report An Outage" to any string of their preference.</summary>
		[Name("Report Outage")]
		[Category("Outages")]
		[Description("Customize report outage text.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Override Report Outage Text")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		ReportOutage = 170,
		#endregion

		#region Pay As You Go

		///<summary>For PAYG, When certain text is present, it's transactional amount should be reported as negative. Ex. Debt Split</summary>
		[Name("Prepay Negate Transaction Amount")]
		[Category("Pay As You Go")]
		[Description("Negate transaction amounts for PAYG presentation.")]
		PrepayNegateTransactionAmount = 172,

		///<summary>A non-zero value defines the threshold for a deficient prepay balance.</summary>
		[Name("Prepay Deficient Balance")]
		[Category("Pay As You Go")]
		[Description("Allows a non-zero threshold to define deficient balance.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Amount of Deficient Balance")]
		[ArgumentsType(typeof(decimal))]
		[ArgumentsRequired(true)]
		PrepayDeficientBalance = 173,

		///<summary>When true, account and ledger processing will enable prepayment auto-disconnect.</summary>
		[Name("Prepay Auto Disconnect")]
		[Category("Pay As You Go")]
		[Description("Enables Prepay Auto Disconnect during account and ledger processing.")]
		PrepayAutoDisconnect = 174,

		///<summary>When true, account and ledger processing will enable prepayment auto-connect.</summary>
		[Name("Prepay Auto Connect")]
		[Category("Pay As You Go")]
		[Description("Enables Prepay Auto Connect during account and ledger processing.")]
		PrepayAutoConnect = 175,

		///<summary>A non-zero point can be used to indicate threshold for balance to be low.</summary>
		[Name("Prepay Low Balance")]
		[Category("Pay As You Go")]
		[Description("Applies a low balance threshold.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Amount for Low Balance Alert")]
		[ArgumentsType(typeof(decimal))]
		[ArgumentsRequired(true)]
		PrepayLowBalance = 176,
		#endregion

		#region Features

		///<summary>Enables Scorecard summaries.</summary>
		[Name("Score Cards Enabled")]
		[Category("Features")]
		[Description("Enable Score Cards.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Partner", "Plan", "Endpoint (staging/prod)", "Verbose Logging")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(bool))]
		[ArgumentsRequired(false, false, false, true)]
		ScorecardsEnabled = 177,
		#endregion

		#region Notifications

		///<summary>A utility may want to hardcode the header and sub-header text for we try to change this in all the places.</summary>
		[Name("Custom Communication Preferences Header and Sub Header")]
		[Category("Notifications")]
		[Description("Customize communication preference header and sub header.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Communication Header (Will also change the navigation heading)", "Sub header (right above add notification button)")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		CommunicationHeaderAndSubHeader = 178,

		///<summary>The purpose of the override will be to create the ability for a utility to add custom text to any setting within the Notification Settings page and have it appear below the main menu item description.</summary>
		[Name("Custom Notification Settings Sub Text")]
		[Category("Notifications")]
		[Description("Add custom text to notification setting at the bottom.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator: "1|Text|2|Text|4|Text|8|Text|16|Text|16|Text|Text")]
		[CustomerEditable]
		NotificationTypeAndSubText = 179,
		#endregion

		#region Billing / Payments

		///<summary>Overrides the display of bill dates to use this format string.</summary>
		[Name("Bill Date Display Format")]
		[Category("Billing / Payments")]
		[Description("Set a custom or standard date time format string for bill date fields.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Standard or Customer DateTime Format String")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		BillDateDisplayFormat = 180,
		#endregion

		#region Notifications

		///<summary>Disables the notifications for the end user to access and override the utility settings.</summary>
		[Name("Disable Notification Type")]
		[Category("Notifications")]
		[Description("Choose from a list of notifications to disable.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Select one or more Notification Types", "Select one or more Usage Intervals to Disable for Threshold Settings")]
		[ArgumentsType(typeof(NotificationType), typeof(UtilityOverrideArgumentCsv<UsageInterval>))]
		[ArgumentsRequired(true, false)]
		DisableNotificationType = 181,
		#endregion

		#region Account Management

		///<summary>Update service endpoint for web self service.</summary>
		[Name("Web Self Service Update")]
		[Category("Account Management")]
		[Obsolete]
		[ArgumentAllowed]
		[ArgumentsDescription("Parameters for web self service endpoint: url", "authorization", "password")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, true)]
		WebSelfServiceUpdate = 183,
		#endregion

		#region Data Integration

		/// <summary>
		/// Time of use source time zone: the first argument is required and holds a time zone id
		/// (for example 'Central Standard Time'); the second is optional and holds the literal
		/// NoDST, without quotes, when the source times do not follow daylight saving. Both
		/// arguments are typed as plain strings, unlike SystemTimeZoneId, which declares
		/// TimeZoneInfo, so the argument types alone do not check the id.
		/// </summary>
		[Name("Time of Use Source TimezoneInfoId")]
		[Category("Data Integration")]
		[Description("Select which which time zone to use for TimezoneInfoId.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Time Zone (Ex., 'Central Standard Time')", "'NoDST' Flag When Source Time Does Not Use Daylight Savings (no quotes)")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, false)]
		TimeOfUseSourceTimeZoneId = 184,
		#endregion

		#region Notifications

		///<summary>Removes the names of some of the accounts that can choose to get notifications for multiple accounts.</summary>
		[Name("Disable registered users list on User Profile page")]
		[Category("System")]
		[Description("Disable registered users list from profile page.")]
		DisableRegisteredUsers = 185,
		#endregion

		#region System

		///<summary>Allow access for utility CSRs to specified IPs</summary>
		[Name("Whitelist IPs for CSR/Admin access")]
		[Category("System")]
		[Description("Allow certain IP's to be accessible to CSR/Admin.")]
		[ArgumentAllowed]
		[ArgumentsDescription("List of IP Addresses (separated by commas, can be a range of Ips ex. 192.168.10.1-192.168.10.195) ")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		WhiteListIPs = 186,
		#endregion

		#region Registration / Login

		///<summary>Purpose is to prompt the user for their secret answer again, otherwise most stay logged in longer than 12 hours not have to answer their answer.</summary>
		[Name("Secret Question Required on Login")]
		[Category("Registration / Login")]
		[Description("Make secret question a required input upon login.")]
		SecretQuestionRequiredOnLogin = 187,

		///<summary>When resetting the password, it used to require a user to answer their secret question, which is fine if they know the answer, however when they forget, they can't do much at all.</summary>
		[Name("Disable checking the secret question in password reset")]
		[Category("Registration / Login")]
		[Description("Remove checking secret question when resetting password.")]
		DisableSecretQuestionPasswordReset = 188,

		///<summary>Adds the security question dropdown and answer fields to the reset password modal.</summary>
		[Name("Adds the security question dropdown and answer fields to the reset password modal")]
		[Category("Registration / Login")]
		[Description("Add security questions when resetting password. ")]
		SecurityQuestionResetOnPasswordReset = 189,
		#endregion

		#region Billing / Payments

		///<summary>Label for the mailing address on the Billing History page to overwrite "Other".</summary>
		[Name("Mailing Address Label")]
		[Category("Billing / Payments")]
		[Description("Set the address on the billing history as the main mailing address.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Billing Page - Mailing Address Label")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		MailingAddressLabel = 190,
		#endregion

		#region Registration / Login

		///<summary>Uses encryption on the token in the registration/login link and will pass encryptedSSO=1 in the url.</summary>
		[Name("Encrypted Registration Token")]
		[Category("Registration / Login")]
		[Description("Encrypt SSO registration/login token.")]
		EncryptedRegistrationToken = 191,

		/// <summary>Add a drop down for eBill selection on registration.</summary>
		[Name("Add EBill Selection on Registration")]
		[Category("Registration / Login")]
		[Description("Billing delivery method will prompt upon registration.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Bill Delivery Selection (Leave Blank to Force User to make selection)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		RegistrationEBillSelection = 192,
		#endregion

		#region Billing / Payments

		///<summary>Ability to change the format of the balance in the View/Pay Bill section.</summary>
		[Name("Balance Display Format")]
		[Category("Billing / Payments")]
		[Description("Change the format of the balance in View/Pay Bill.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Balance Due", "Balance Credit", "Balance Past Due Formats")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false)]
		BalanceDisplayFormat = 193,
		#endregion

		#region System

		///<summary>Lists the origins allowed for cross-origin requests.</summary>
		[Name("CORS Allowed")]
		[Category("System")]
		[Description(" Enabled to bypass the ValdeTo landing page.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator: "Origin Allowed 1|Origin Allowed 2|Origin Allowed 3")]
		CorsAllowed = 195,
		#endregion

		#region Notifications

		///<summary>Allow new bill notifications to be sent out.</summary>
		[Name("New Bill Notifications Enabled")]
		[Category("Notifications")]
		[Description("Allow bill notifications to be sent out.")]
		NewBillThresholdNotificationsEnabled = 196,
		#endregion

		#region Data Integration

		///<summary>Customizes the TCPA compliance unsubscribe link for HTML emails, text emails and SMS.</summary>
		[Name("TCPA Unsubscribe Link")]
		[Category("Notifications")]
		[Description("Add additional content to TCPA unsubscribe link.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Anchor Tag Format String to Use in the TCPA Compliance Unsubscribe Link", "Text Format String to Use for Non-HTML Emails", "Short Format String to Use for SMS")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false)]
		TcpaUnsubscribeLink = 197,
		#endregion

		#region Account Management

		///<summary>Allows end users to edit of their billing address on manage accounts page.</summary>
		[Name("Edit Billing Address")]
		[Category("Account Management")]
		[Description("Allows end users to edit their billing address on Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Custom Modal Link ID (ID corresponds to ID in modalContent Table)")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(false)]
		EditBillingAddress = 198,
		#endregion

		#region Billing / Payments

		///<summary>Edit the way dollar amounts appear for transactions.</summary>
		[Name("Billing History Amount Format")]
		[Category("Billing / Payments")]
		[Description("Adjust how values are showing in Billing History.")]
		[ArgumentAllowed]
		[ArgumentsDescription("LedgerEntryType to Be Formatted", "({0})", "CurrencyNegativePattern (optional, 0 = ($n), 1 = -$n, 2 = $-n, etc.)")]
		[ArgumentsType(typeof(LedgerEntryType), typeof(string), typeof(int))]
		[ArgumentsRequired(true, true, false)]
		BillingHistoryAmountFormat = 199,
		#endregion

		#region Features

		///<summary>Rate calculator help text displayed to the end-user.</summary>
		[Name("Rate Calculator Help Text")]
		[Category("Features")]
		[Description("Add content above and below the rate calculator.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text in HTML Format", "Footer Text in HTML Format")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, true)]
		[CustomerEditable]
		RateCalcHelpText = 201,
		#endregion

		#region Data Integration

		/// <summary>Pages to display in the documents section of the site e.g. Document Name,URL|Document Name2,URL2</summary>
		[Name("Enable Documents Page")]
		[Category("Features")]
		[Description("Allows documents to be available to end-users ")]
		[ArgumentAllowed]
		[ArgumentsDescription("Menu Text", "Page Title", "Intro Text", "SFTP url", "SFTP User", "SFTP Password")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, true, true, true)]
		[CustomerEditable]
		EnableDocumentsPage = 202,
		#endregion

		#region Billing / Payments

		///<summary>Forces the billing history data to mailing address as the service address.</summary>
		[Name("Billing History Service Address")]
		[Category("Billing / Payments")]
		[Description("Show the address as a service address rather than billing address on the Billing History page.")]
		BillingHistoryServiceAddress = 203,

		///<summary>Add text to the Account Information link in the Manage Accounts page.</summary>
		[Name("Edit Account Info Link Text")]
		[Category("Billing / Payments")]
		[Description("Allow to edit Account Info.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Edit Text for Account Info Link", "Disclaimer Text")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, false)]
		EditAccountInfoLinkAndTitle = 204,

		/// <summary>
		/// Heading of capital credit widget
		/// Widget Code
		/// </summary>
		[Name("Capital Credit Widget")]
		[Category("Features")]
		[Description("Allow widget for capital credit.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Bottom Section of Widget", "Widget Title")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		CapitalCreditWidget = 205,
		#endregion

		#region Billing / Payments

		///<summary>Allows autopay to be edited in the Manage Accounts page.</summary>
		[Name("AutoPay Enabled")]
		[Category("Billing / Payments")]
		[Description("Allows the option to edit auto pay on Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("AccountBillDeliveryState to Enable Autopay For", "Message to Display User Disabled Autopay Toggle", "Confirm Message for Cancelling AutoPay")]
		[ArgumentsType(typeof(AccountBillDeliveryState), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false)]
		AutoPayEnabled = 206,
		#endregion

		#region Pay As You Go

		///<summary>Sanitize PrepayDebtSplit payment bit 16 (0 ? 1) to treat as normal duality(sign) payment.</summary>
		[Name("Prepay Debt Split Disabled")]
		[Category("Pay As You Go")]
		[Description("Disable the ability to split prepay debt.")]
		PrepayDebtSplitDisabled = 207,
		#endregion

		#region Chart / Data

		///<summary>Has an alternative message to show when there is no usage for a meter.</summary>
		[Name("No Usage Message")]
		[Category("Chart / Data")]
		[Description("Remove usage message")]
		[ArgumentAllowed]
		[ArgumentsDescription("Message")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		[CustomerEditable]
		NoUsageMessage = 208,
		#endregion

		#region Features

		///<summary>Allows access to utility programs.</summary>
		[Name("Enable Program Management")]
		[Category("Features")]
		[Description("Allows access to utility programs.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Page Title")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		EnableProgramManagement = 209,
		#endregion

		#region Billing / Payments

		///<summary>View/Pay Bill Make Utility Payment Expand Payment Detail Header</summary>
		[Name("Make Payment Disclaimer Text")]
		[Category("Billing / Payments")]
		[Description("Allows to add payment disclaimer below payment information.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text/HTML to Display Under the Billing Information", "Mobile Fee Disclaimer Text")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		MakePaymentDisclaimerText = 210,
		#endregion

		#region Usage Presentation

		///<summary>Turns off the ability to present negative usage when the data is flagged as a cumulative read &lt;0</summary>
		[Name("Disable Usage Outlier Filter")]
		[Category("Usage Presentation")]
		[Description("Disables excessive read filtering, allowing data to be presented as stored in the database, regardless of the value.")]
		DisableUsageOutlierFilter = 211,
		#endregion

		#region Registration / Login

		///<summary>Allows for the changing of the forgotten password link from "Forgot Password?", to something else.</summary>
		[Name("Forgot Password")]
		[Category("Registration / Login")]
		[Description("Allows admins to specify custom contents for the forgot password modal.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Forgotten Password Link", "Menu Title", "Secret Question Menu Title")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false)]
		ForgotPasswordText = 213,
		#endregion

		#region Billing / Payments

		/// <summary>
		/// Allow to edit auto pay headingtext.
		/// AutoPay Tab Header (i.e. Heading1|Enroll Tab Sub Heading (HTML is allowed)~
		/// Heading2|Enroll Tab Second Sub Heading (HTML is allowed)~
		/// Heading3|Cancel Tab Sub Heading (HTML is allowed)~
		/// Heading4|soft cancel tab sub-heading (html is allowed)
		/// Heading5|How It Works Text (HTML is Allowed)).
		/// </summary>
		[Name("Auto Pay Heading Text")]
		[Category("Billing / Payments")]
		[Description("Change auto pay heading.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Heading text/html")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		AutoPayHeadingText = 214,
		#endregion

		#region Registration / Login

		///<summary>Hide the local login and have it collapse and expand.</summary>
		[Name("Collapse Local ValdeTo Login")]
		[Category("Registration / Login")]
		[Description("Collapse ValdeTo login.")]
		[ArgumentAllowed]
		[ArgumentsDescription("link text for local login")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		HideLocalLogin = 217,
		#endregion

		#region Usage Presentation

		///<summary>Disable the suppression the filter for negative sub meter usage</summary>
		[Name("Disable Supress Submeter Filter")]
		[Category("Usage Presentation")]
		[Description("The main/sub meter usage calculation is applied even if the result is negative usage.")]
		DisableSuppressSubmeterFilter = 218,
		#endregion

		#region Billing / Payments

		///<summary>Ability to add transactions to the bill.</summary>
		[Name("Show Transation Types on Billing History Page.")]
		[Category("Billing / Payments")]
		[Description("Show transaction types on billing history.")]
		[ArgumentAllowed]
		[ArgumentsDescription("List of LedgerEntryTypes to Display (Comma-Separated)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		TransationTypesForPostPay = 219,
		#endregion

		#region Property Profile

		/// <summary>Determines how a campaign behaves on the Property Profile page.</summary>
		[Name("Values for Operator Campaign Configuration")]
		[Category("Property Profile")]
		[Description("Show values for Operator Campaign.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Campaign/Category ID", "View Points Matrix Modal ID", "Full Campaign Schedule document name")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, false)]
		CampaignArguments = 220,
		#endregion

		#region Chart / Data

		///<summary>Sets max and min bounds for the Y Axis on charts</summary>
		[Name("Enable Fixed Y-Axis")]
		[Category("Chart / Data")]
		[Description("Activate fixed Y-axis")]
		AllowMaximumYAxis = 222,
		#endregion

		#region Features

		///<summary>Enables widget select for carbon footprint.</summary>
		[Name("Enable Carbon Footprint Widget")]
		[Category("Features")]
		[Description("Allow the selection of carbon footprint widget.")]
		EnableCarbonFootprintWidget = 223,
		#endregion

		#region Features

		///<summary>Determines which features secondary users are allowed to access.</summary>
		[Name("Secondary Access Allowed permissions")]
		[Category("Features")]
		[Description("Select which user functions to be available to the utility for secondary users.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Allowed Secondary Permissions")]
		[ArgumentsType(typeof(SecondaryPermission))]
		[ArgumentsRequired(true)]
		SecondaryUserAllowedPermissions = 224,
		#endregion

		#region Registration / Login

		///<summary>Allows an admin user to override the password complexity password requirements and change the error text</summary>
		[Name("Admin Password Complexity")]
		[Category("Registration / Login")]
		[Description("Specifies complexity requirements (using RegEx) for Admin users' passwords.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Placeholder for Password Input (Deprecated - use Admin__SystemUsersEditRow_Password_Complexity)", "RegEx for validating password")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, true)]
		PasswordComplexityAdmin = 226,

		///<summary>Allows certain lockout configurations (number of attempts, invalid login window and lockout duration).</summary>
		[Name("Configure Login Failed Lockout Settings")]
		[Category("Registration / Login")]
		[Description("Set up lockout account conditions and values.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Lockout Duration (in minutes)", "Attempt Limit", "Attempt Timeframe (in minutes)")]
		[ArgumentsType(typeof(int), typeof(int), typeof(int))]
		[ArgumentsRequired(true, true, true)]
		LoginInvalidLockout = 227,

		///<summary>Used to restrict users from using a defined number of previously used passwords.</summary>
		[Name("Previous Passwords History Restriction")]
		[Category("Registration / Login")]
		[Description("Prevents user from creating a password that was previously used")]
		[ArgumentAllowed]
		[ArgumentsDescription("Number of Previous Passwords a User Cannot Use")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		PasswordHistoryRestriction = 228,
		#endregion

		#region System

		///<summary>Hides Email address from the views on email size.</summary>
		[Name("Hide User Email Address")]
		[Category("System")]
		[Description("Hide user email address.")]
		HideUserEmailAddress = 229,

		///<summary>Disable or hide the options for updating a users password or updating their secret question at the page /manage#ManageUserInfo from the portal page.</summary>
		[Name("Disable Update Password and Secret Question Options")]
		[Category("System")]
		[Description("Disable the ability to update password and secret questions.")]
		DisableUpdatePasswordAndSecretQuestion = 230,
		#endregion

		#region External Authentication / SSO

		///<summary>Allows you to redirect upon logging out.</summary>
		[Name("Redirect to External URL on Logout")]
		[Category("System")]
		[Description("Redirect to another website upon logging out.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Logout redirect URL for Customers", "Logout redirect URL for Admin Users", "Logout redirect URL for Secondary Users")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false)]
		RedirectOnLogout = 231,
		#endregion

		#region Property Profile

		/// <summary>Override to configure the content modal to display upon home icon selection</summary>
		[Name("Home Overlay")]
		[Category("Property Profile")]
		[Description("Adds a home icon button to the ribbon in the  portal that can be accessed from any page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Content Modal Id")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		HomeOverlay = 232,
		#endregion

		#region Data Integration

		///<summary>Enables creation of a new meter for the same service location when the rate code changes.</summary>
		[Name("Create a New Meter When Rate Code Changes at the Same Service Location")]
		[Category("Data Integration")]
		[Obsolete]
		DataloaderNewMeterOnRateCodeChange = 233,
		#endregion

		#region Features

		/// <summary>Multi-component flag to enable defaults for whole building and tenant policy.</summary>
		[Name("Enable Whole Building Features")]
		[Category("Features")]
		[Description("Configuration options for whole building and tenant policy.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Use Inclusive Billing End Dates", "Tenant Threshold (default 4)", "Usage Threshold (default 50)%", "Days Back (default 40)", "Show All Tenants On Consent Form", "(Impersonated) Tenant Authorization Block Message", "Admin Approval Block Message", "Apply Policy at Whole Building Level", "Block Service Location Group Reuse (0 = None, 1 = Individual User, 2 = System)", "Block Only When Building is a Subset of Existing", "Default Tenant Consent Expiration Period (In Days)", "Show Unauthenticated Locations Tab", "Tenant Policy Block Dashboard Message", "Show Tenant Name on Authorization List")]
		[ArgumentsType(typeof(bool), typeof(int), typeof(string), typeof(int), typeof(bool), typeof(string), typeof(string), typeof(bool), typeof(WholeBuildingLocationGroupBlockLevel), typeof(bool), typeof(string), typeof(bool), typeof(string), typeof(bool))]
		[ArgumentsRequired(true, false, false, false, true, false, false, true, false, true, false, true, false, true)]
		EnableWholeBuildingRequest = 234,
		#endregion

		#region Features

		///<summary>Enables custom URLs that can be added to charts as additional options.</summary>
		[Name("External Chart")]
		[Category("Features")]
		[Description("Allows charts from external sources.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator:
			"MeterGroup1|NavigationHTML1|TopContentHTML1|BottomContentHTML1~" +
			"MeterGroup2|NavigationHTML2|TopContentHTML2|BottomContentHTML2~" +
			"MeterGroup3|NavigationHTML3|TopContentHTML3|BottomContentHTML3~" +
			"MeterGroup4|NavigationHTML4|TopContentHTML4|BottomContentHTML4")]
		ExternalChart = 236,
		#endregion

		#region Features

		///<summary>Enables daily time of use.</summary>
		[Name("Enable Daily Time Of Use")]
		[Category("Features")]
		[Description("Enable the usage of daily time.")]
		SeparateMetersByRateTimeOfUse = 237,
		#endregion

		#region Features

		///<summary>Enables the account linking widget.</summary>
		[Name("Account Linking Widget Enabled")]
		[Category("Features")]
		[Description("Link an account by using a widget.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Icon Image Source")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		AccountLinkingWidgetEnabled = 238,
		#endregion

		#region Branding / Templates

		///<summary>Link the privacy policy.</summary>
		[Name("Privacy Policy Link")]
		[Category("Branding / Templates")]
		[Description("Adds a link to utility's privacy policy.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Link to Privacy Policy (empty argument disables link)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(false)]
		PrivacyPolicyLink = 239,
		#endregion

		#region Property

		/// <summary>Disable the Property Profile widget.</summary>
		[Name("Property Profile Widget Disable")]
		[Category("Property")]
		[Description(": Disable the widget for Property Profile.")]
		PropertyProfileWidgetDisable = 240,
		#endregion

		#region Registration / Login

		/// <summary>Expiration period for passwords to system users.</summary>
		[Name("Password Expiration Days Back")]
		[Category("Registration / Login")]
		[Description("System user passwords are set to expire if not changed within the number of days back.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Number of days before expiration")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		PasswordExpirationDaysBack = 241,
		#endregion

		#region Features

		///<summary>Enables Communication Preference Portal</summary>
		[Name("Enable Communication Preference Portal")]
		[Category("Features")]
		[Description("Specify a start date for the overlay, which is triggered when a user registers for an account that previously had no user.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Prompt Users Who Login After This Date with The Communication Preferences Portal")]
		[ArgumentsType(typeof(DateTime))]
		[ArgumentsRequired(false)]
		EnablePreferencePortal = 242,
		#endregion

		#region Registration / Login

		/// <summary>Move's logout to the main navigation bar for primary users</summary>
		[Name("Suppress Logout Menu Item for Primary Users")]
		[Category("Registration / Login")]
		[Description("Relocate the 'Logout' option out from the user profile menu dropdown.")]
		LogoutSuppressionForPrimaryUsers = 243,
		#endregion

		#region Branding / Templates

		///<summary>Allows utilities to rename comparison types.</summary>
		[Name("Comparison Line Text")]
		[Category("Branding / Templates")]
		[Description("Allows the comparison line to be renamed.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator: "Comparison Type|Name~Comparison Type|Name~Comparison Type|Name~Comparison Type|Name~Comparison Type|Name~Comparison Type|Name")]
		ComparisonLineRename = 244,
		#endregion

		#region Notifications

		/// <summary>Admin notification feature, enable custom types and send to all or a list of recipients.</summary>
		[Name("Enable Custom Notifications")]
		[Category("Notifications")]
		[Description("Enables the option for custom notifications under Admin > Custom Notification Types.")]
		EnableCustomNotifications = 245,
		#endregion

		#region Features

		///<summary>Enables reCAPTCHA on login.</summary>
		[Name("Enable reCAPTCHA")]
		[Category("Features")]
		[Description("Enable reCAPTCHA on login.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Site Key", "Secret Key", "Enable On Login", "Enable For Guest Pay", "Enable on Payments inside Login", "Enable on Feedback Form")]
		[ArgumentsType(typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(bool))]
		[ArgumentsRequired(false, false, true, true, true, true)]
		EnableRecaptcha = 246,
		#endregion

		#region Usage Presentation

		///<summary>Flag to determine if billed usage should be present by service agreement (meter) instead of bill.</summary>
		[Name("Billed Cost Detail by Meter")]
		[Category("Usage Presentation")]
		[Description("Present billed dollar values by meter instead of by account. Allows dollar values to be passed to ENERGYSTAR.")]
		BilledCostDetailByMeter = 247,
		#endregion

		#region Usage Presentation

		///<summary>Disables the dollar section on the charts page.</summary>
		[Name("Disable Billed Dollar")]
		[Category("Usage Presentation")]
		[Description("Disable the dollar view on the charts page for interval/metered data")]
		DisableBilledDollar = 248,
		#endregion

		#region Features

		///<summary>Enables the max demand widget</summary>
		[Name("Enable Max Demand Widget")]
		[Category("Features")]
		[Description("Enable the usage of max demand widget.")]
		EnableMaxDemandWidget = 249,
		#endregion

		#region Usage Presentation

		///<summary>Allows a disclaimer to be added below the 'Est. Metered Charges Since Last Bill' widget.</summary>
		[Name("Dollars Calculated Disclaimer")]
		[Category("Usage Presentation")]
		[Description("Text to be displayed at the bottom of the 'Est. Metered Charges Since Last Bill' widget.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text Input")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		DollarsCalculatedDisclaimer = 251,
		#endregion

		#region Features

		///<summary>Automatically renews energy challenge for end users.</summary>
		[Name("Energy Challenge Auto Renewed")]
		[Category("Features")]
		[Description("Allows the energy challenge to auto-renew without end-users taking additional action.")]
		ChallengeAutoRenew = 252,
		#endregion

		#region Features

		///<summary>Allows Energy Challenge alerts.</summary>
		[Name("Enable Energy Challenge Alerts")]
		[Category("Features")]
		[Description("Allows Energy Challenge alerts.")]
		EnergyChallengeAlertsEnabled = 253,
		#endregion

		#region Registration / Login

		///<summary>Show a custom message during failed registration which will replace the standard message.</summary>
		[Name("Failed Registration Custom Messaging")]
		[Category("Registration / Login")]
		[Description("Allows custom message to prompt when registration fails.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Message to Replace Standard Failed Registration (HTML Allowed)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		FailedRegistrationCustomMessaging = 254,
		#endregion

		#region Features

		///<summary>Manage in home devices like Rainforest.</summary>
		[Name("Manage In Home Devices Enabled")]
		[Category("Features")]
		[Description("Allows access to manage in home devices.")]
		[ArgumentAllowed]
		[ArgumentsDescription(
			"Success Message",
			"Install Code Regex",
			"Enable Electric",
			"Enable Gas",
			"Enable Water",
			"MeterAltDeviceTypeIds (1,2,3,4)",
			"WebAPI Username",
			"WebAPI Password",
			"Rainforest Endpoint",
			"Rainforest User",
			"Rainforest Password")]
		[ArgumentsType(typeof(string), typeof(string), typeof(bool), typeof(bool), typeof(bool), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, false, true, true, true, true, false, false, false, false, false)]
		ManageInHomeDevicesEnabled = 255,
		#endregion

		#region Features

		///<summary>Enables Security Headers for the utilities.</summary>
		[Name("Security Headers")]
		[Category("Features")]
		[Description("Change the heading for Content Security policy.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Content Security Policy Header Replacement", "X Content Type Options", "Referrer Policy", "Permissions Policy", "CSP - Additional Hosts", "Frame Ancestor - Additional Hosts")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false, false, false)]
		SecurityHeaders = 256,
		#endregion

		#region OBSOLETE Billing / Payments

		///<summary>Enables changing column names or removing columns from the Billing History.</summary>
		[Name("Billing History Columns")]
		[Category("Billing / Payments")]
		[Description("Edit column names on the Billing History/Manage Accounts page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Date", "Type", "Description", "Usage", "Period Ending", "Total Usage", "Due Date", "Amount", "Balance", "Bill #", "View", "Service Type Charges")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false, false, false, false, false, false, false, false, false)]
		[CustomerEditable]
		BillingHistoryColumns = 257,
		#endregion

		#region Chart / Data

		///<summary>Customized text per utility for the disclaimer on the charts.</summary>
		[Name("Chart Disclaimer - Displayed Within Chart")]
		[Category("Chart / Data")]
		[Description("Position chart disclaimer within chart")]
		[ArgumentAllowed]
		[ArgumentsDescription("Text to display for disclaimer (HTML Input Only)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		ChartDataDisclaimer = 258,
		#endregion

		#region Registration / Login

		///<summary>Require a secondary user to accept terms during registration.</summary>
		[Name("Secondary User Require Terms")]
		[Category("Registration / Login")]
		[Description("Require secondary user to accept terms.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Label for the Terms Checkbox")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		SecondaryUserRequireTerms = 259,
		#endregion

		#region Notifications

		///<summary>Allows customization of notification center messaging.</summary>
		[Name("Notification Center message")]
		[Category("Notifications")]
		[Description("Customize the notification center message.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML for Message to Display")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		NotificationCenterMessage = 260,
		#endregion

		#region Branding / Templates

		///<summary>Allow utility to choose a favicon.</summary>
		[Name("Custom Favicon")]
		[Category("Branding / Templates")]
		[Description("Allow utility to choose a custom favicon.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Name of the Favicon File (including file extension)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		CustomFaviconFile = 261,
		#endregion

		#region Features

		///<summary>Allows for whole building owner permissions.</summary>
		[Name("Whole Building Owner Permission")]
		[Category("Features")]
		[Description("Allows whole building owner permissions.")]
		WholeBuildingOwnerPermission = 262,
		#endregion

		#region System

		///<summary>Allows us to set the culture for a utility which will adjust the resource language, the currency, and the temperature scale.</summary>
		[Name("Globalization")]
		[Category("System")]
		[Description("Adjust the resource language settings, currency, and temperature.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Culture Code", "Currency Name", "Temperature Scale (C/F)")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, true)]
		Globalization = 263,
		#endregion

		#region System

		///<summary>Changes the CSR emails that show up on the activity log to something different.</summary>
		[Name("Activity Log Username Override")]
		[Category("System")]
		[Description("Hide the CSR email address/AI user email address in the audit log and replace the email with something else. ")]
		[ArgumentAllowed]
		[ArgumentsDescription("CSR Username override", "AI Username override")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		ActivityLogUsernameOverride = 264,
		#endregion

		#region Features

		///<summary>Allows us to set the widget order.</summary>
		[Name("Widget Prioritization")]
		[Category("Features")]
		[Description("Allows utilities to set the first 4 widgets that appear for an end-user.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Widget Type Id (custom widgets formatted as 18-[Custom Content Id])")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		WidgetPrioritization = 265,
		#endregion

		#region Branding / Templates

		///<summary>Adds a banner in the Dashboard in between widgets and main content that supports HTML.</summary>
		[Name("Dashboard Banner")]
		[Category("Branding / Templates")]
		[Description("Allows customizable HTML to be added as a banner on the Dashboard between the widgets and the main content.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Dashboard Banner HTML", "Mobile Utility Message Banner Text")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		DashboardBanner = 267,
		#endregion

		#region Registration / Login

		///<summary>Master disclaimer which will override the confirmation message after registering.</summary>
		[Name("Create Account Disclaimer")]
		[Category("Registration / Login")]
		[Description("A disclaimer can be added to the registration page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Html")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		CreateAccountDisclaimer = 269,
		#endregion

		#region Data Integration

		///<summary>TWC Lat Long Service.</summary>
		[Name("Weather API Location by Latitude/Longitude")]
		[Category("Data Integration")]
		[Description("Obtain weather API by lat/long.")]
		WeatherApiUseGeoCode = 271,
		#endregion

		#region Property Profile

		/// <summary>Adds custom content above average usage overlay scenario summaries/legend as well as midpoint projections text.</summary>
		[Name("Average Usage Overlay - Custom HTML header/footer")]
		[Category("Property Profile")]
		[Description("Allows custom HTML to be placed at the header and/or footer of the Average Usage Overlay.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Header HTML", "Footer HTML")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		AverageUsageOverlayHTML = 272,
		#endregion

		#region Registration / Login

		///<summary>Accepts regex input to perform replacements on the account number (Account textbox).</summary>
		[Name("Registration Field Regex Replace")]
		[Category("Registration / Login")]
		[Description("Perform a RegEx replacement on the account number during registration or link account process.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Regex Pattern", "Replace Value")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		RegistrationFieldRegexReplace = 273,
		#endregion

		#region Features

		/// <summary>
		/// Allows text per utility for top/bottom Peak Time Rebate Results messages.
		/// 0 - Top
		/// 1 - Bottom.
		/// </summary>
		[Name("Peak Time Rebate Results Custom Text")]
		[Category("Features")]
		[Description("Customize the message sent for Peak Time Rebate results.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Top Text", "Bottom Text")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		PeakTimeRebateResultsCustomText = 274,
		#endregion

		#region Data Integration

		///<summary>Prevents the data loader from using 12/31/1899 dates from utilities source for customer meter dates.</summary>
		[Name("No Utility Meter Dates")]
		[Category("Data Integration")]
		[Description("This override will dictate that we use the current date for new MeterLocation connection dates.")]
		NoUtilityMeterDates = 275,

		#endregion

		#region Features

		///<summary>Rate Analyzer slider configuration settings (max range, bills/interval).</summary>
		[Name("Rate Analyzer Range Slider Settings")]
		[Category("Features")]
		[Description("Allows utility to customize the rate analyzer range.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Slider Max Month Range", "Use Bill Periods")]
		[ArgumentsType(typeof(int), typeof(bool))]
		[ArgumentsRequired(false, true)]
		RateAnalyzerSliderConfiguration = 276,
		#endregion

		#region Notifications

		///<summary>Disables PAYG Billing notifications.</summary>
		[Name("Disable PAYG Billing Notifications")]
		[Category("Pay As You Go")]
		[Description("Disable notifications for PAYG Billing notifications.")]
		DisablePAYGBillingNotifications = 277,
		#endregion

		#region Features

		///<summary>Features to customize Third Party Green Button Connect workflow/content/etc.</summary>
		[Name("Third Party Green Button Connect")]
		[Category("Features")]
		[Description("Allows to connect to a third party via green button.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML Terms and Conditions text", "Client Config Type (Default:1)", "Access Token Delivery Method (Automatic:1, Manual:2)", "HTML Help Text", "Resource Endpoint", "Certification Link", "Verbose Logging (On:1)")]
		[ArgumentsType(typeof(string), typeof(ClientConfigType), typeof(int), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, true, true, false, true)]
		[CustomerEditable]
		ThirdPartyGreenButtonConnect = 279,
		#endregion

		#region Property Profile

		/// <summary>Replaces property page tab content with custom HTMl.</summary>
		[Name("Property Tab Custom HTML")]
		[Category("Property Profile")]
		[Description("Add custom HTML to replace content of property tab.")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML To Replace Content")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PropertyTabCustomHTML = 280,

		/// <summary>Shows Account Number in Search Results.</summary>
		[Name("Show Account Number Display for CSR Account Search")]
		[Category("Account Management")]
		[Description("Displays account number went searching for account for CSR.")]
		ShowAccountNumberDisplayForCSRAccountSearch = 282,
		#endregion

		#region Property Profile

		/// <summary>Enables Time of Rent Menu Tab and Display of Report.</summary>
		[Name("Enable Time of Rent Reporting")]
		[Category("Property Profile")]
		[Description("Allows reporting for Time of Rent.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Only show for Whole Building Properties")]
		[ArgumentsType(typeof(Boolean))]
		[ArgumentsRequired(true)]
		EnableTimeOfRent = 283,
		#endregion

		#region Property Profile

		/// <summary>
		/// Show Actions Tab On Property Page with customizable Survey URL.
		/// Marker Type Options: Default, Temperature, Usage, Savings, Occupancy, Capital, Program, Effort.
		/// </summary>
		[Name("Show Actions Tab on Property Page")]
		[Category("Property Profile")]
		[Description("Show action tab on property page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Survey URL", "Marker Type", "Available Actions Header Label", "Hide Favorite Action Button")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(bool))]
		[ArgumentsRequired(false, false, false, false)]
		ShowActionsTabOnPropertyPage = 284,
		#endregion

		#region Registration / Login

		/// <summary>Display a custom placeholder text for username and password fields on login page.</summary>
		[Name("Change Username and Password Placeholder Text")]
		[Category("Registration / Login")]
		[Description("Customize username and password placeholder.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Username Placeholder", "Password Placeholder")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		[CustomerEditable]
		ChangeLoginPlaceholderText = 287,
		#endregion

		#region Chart / Data

		/// <summary>Disables dollar values for class codes (ex 975, 971).</summary>
		[Name("Disable Dollar values by Class Code")]
		[Category("Chart / Data")]
		[Description("Deactivate dollar values based on class code")]
		[ArgumentAllowed]
		[ArgumentsDescription("Input Class Code (separated by commas)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		DisableDollarByClassCode = 288,
		#endregion

		#region Account Management

		/// <summary>Allows the user to sign up for a rate code via SFTP.</summary>
		[Name("Rate Code Sign Up via Sftp")]
		[Category("Account Management")]
		[Description("Allow user to sign up for a rate code via SFTP.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Sftp UserName", "Sftp Password", "Sftp Url", "File Directory/Name")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(true, true, true, true)]
		RateCodeSignUpSftpUpload = 289,
		#endregion

		#region Features

		///<summary>What if rate analysis widget.</summary>
		[Name("Enable What If Rate Analysis")]
		[Category("Features")]
		[Description("Enables What If rate analysis for utilities.")]
		EnableWhatIfRateAnalysis = 290,
		#endregion

		#region Property Profile

		///<summary>Allows reorder of the tabs.</summary>
		[Name("Property Tab Order")]
		[Category("Property Profile")]
		[Description("Allows reorder of property tab.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Property Tab ID List")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PropertyTabOrder = 293,
		#endregion

		#region Chart / Data

		///<summary>Enables displaying usage for usage type when rate cost is present.</summary>
		[Name("Check Rate Cost from Allowing Demand")]
		[Category("Chart / Data")]
		[Description("Show only usage types linked to the meter's rate as identified in the RateCost table.")]
		UseRateCostsOnly = 294,
		#endregion

		#region System

		/// <summary>Allows to insert a Zip code for Utility and we would use if location zip code is null.</summary>
		[Name("Utility Zip Code")]
		[Category("System")]
		[Description("Utility zip code to use as fallback for weather when Service Location Zip code is invalid or doesn't provide weather data")]
		[ArgumentAllowed]
		[ArgumentsDescription("5 digit zip code")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		UtilityZipCode = 295,
		#endregion

		#region Property Profile

		/// <summary>Add html for Time of Rent Custom HTML/Text Configurations.</summary>
		[Name("Time of Rent HTML Configurations")]
		[Category("Property Profile")]
		[Description("Custom HTML for Time of Rent Text/Configurations (empty/null argument to hide section)")]
		[ArgumentAllowed]
		[ArgumentsDescription("TOR Report Title", "TOR Report Heading", "TOR Report Gas Usage Label", "TOR Report Electric Usage Label", "TOR Report Property Label", "TOR Report Footer", "TOR Input Variable Modal Title")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false, false, false, false)]
		TimeOfRentHTMLConfigurations = 296,
		#endregion

		#region Property Profile

		/// <summary>Add html for Whole Building Custom HTML/Text Configurations.</summary>
		[Name("Whole Building HTML Configurations")]
		[Category("Property Profile")]
		[Description("Custom HTML for Whole Building Text/Configurations (empty/null argument to hide section)")]
		[ArgumentAllowed]
		[ArgumentsDescription("Meter Count Confirmation Page Header", "Unauthenticated Whole Building Request Header", "Threshold Policy Trigger Modal Header", "Authorization List Message", "Individual Tenant Consent Modal Footer", "Owner Authorization Consent Title/Header", "Authenticated Whole Building Request Body", "Authenticated Whole Building Request Footer", "Authenticated Whole Building Request Header", "Show Unauthenticated Locations Tab (1 = true) (Obsolete)", "Authenticated Owner Permission Header", "Authenticated Tenant Consent Header")]
		[ArgumentsType(typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string), typeof(string))]
		[ArgumentsRequired(false, false, false, false, false, false, false, false, false, false, false, false)]
		WholeBuildingHTMLConfigurations = 297,
		#endregion

		#region Features

		/// <summary>Show or hide project bill widget.</summary>
		[Name("Show Projected Bill Widget")]
		[Category("Features")]
		[Description("Enable project bill widget to be accessible.")]
		ShowProjectedBillWidget = 298,
		#endregion

		#region Features

		///<summary>Allows Contact Us Footer Link to show on all pages.</summary>
		[Name("Enable Contact Us Footer Link")]
		[Category("Features")]
		[Description("Enables the Contact Us link to be at the footer.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Link Value")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		EnableContactUsLink = 305,
		#endregion

		#region Property Profile

		/// <summary>Customized html for content in Property Action Tab Configurable Content.</summary>
		[Name("Property Actions Tab Configurable Content")]
		[Category("Property Profile")]
		[Description("Provides content to display before and after the featured actions on the action tab")]
		[ArgumentAllowed]
		[ArgumentsDescription("Before Featured Actions", "After Featured Actions")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		PropertyActionsTabConfigurableContent = 306,
		#endregion

		#region Notifications

		/// <summary>
		/// Percent over AMI Min/Max to Create Threshold.
		/// Days to Calculate Usage.
		/// Days of usage needed to create alert.
		/// 0=Location group,1=Individual meter.
		/// </summary>
		[Name("Enable Default Usage Threshold Notification on Registration")]
		[Category("Notifications")]
		[Description("Default usage threshold on registration for {0}% over average usage calculated over {1} days. Requiring {2} days of historical usage.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Percent over Average", "Number of Days for Calculation", "Required Days of AMI Data", "Per Meter Group or Meter (0 = Meter Group, 1 = Meter)")]
		[ArgumentsType(typeof(string), typeof(int), typeof(int), typeof(int))]
		[ArgumentsRequired(true, true, true, true)]
		DefaultThresholdNotification = 307,
		#endregion

		#region Features

		///<summary>Rate Comparison Custom Message.</summary>
		[Name("Rate Comparison Custom Message")]
		[Category("Features")]
		[Description("Message To Show on Rate Calculator and What if Analysis Tools")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML Message")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		RateComparisonCustomMessage = 309,
		#endregion

		#region Billing / Payments

		/// <summary>Manage Auto Pay Messages.</summary>
		[Name("Manage Auto Pay")]
		[Category("Billing / Payments")]
		[Description("Custom HTML to display in Manage Auto Pay tabs")]
		[ArgumentAllowed]
		[ArgumentsDescription("Enroll Tab", "Cancel Tab")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(false, false)]
		ManageAutoPay = 310,
		#endregion

		#region Billing / Payments

		/// <summary>Ineligible Payment Arrangements.</summary>
		[Name("Ineligible Payment Arrangements Message Text")]
		[Category("Billing / Payments")]
		[Description("Message to present when account is not valid for payment arrangements")]
		[ArgumentAllowed]
		[ArgumentsDescription("Message")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		IneligiblePaymentArrangementsMessage = 311,
		#endregion

		#region Usage Presentation

		/// <summary>
		/// Comma Delimited list of service type's maximum allowed gap during aggregation of interval readings.
		/// Enforces consumption to only always be 0 if there is not valid values to calculate consumption.
		/// </summary>
		[Name("Allowed Gap for Usage Readings")]
		[Category("Usage Presentation")]
		[Description("When converting meter readings to consumption, allows for a reading gap greater then a single interval.")]
		[ArgumentAllowed(allowMultipleArguments: true, argumentSeparator: "Service Type, Interval, Max Gap (intervals) | Service Type2, Interval2, Max Gap (interval)")]
		AllowedGapForUsageReadings = 312,
		#endregion

		#region Usage Presentation

		///<summary>Inclusive Bill End Dates.</summary>
		[Name("Billing Present ReadDate is Inclusive")]
		[Category("Usage Presentation")]
		[Description("Billing End Dates for  data are inclusive of the billing period.")]
		InclusiveBillEndDates = 313,
		#endregion

		#region Property Profile

		/// <summary>Allows admins to edit whole building location groups when impersonating a user.</summary>
		[Name("Admin Impersonate Edit Whole Building")]
		[Category("Property Profile")]
		[Description("Admins can edit whole building meter groups when impersonating a user")]
		AdminImpersonateEditWholeBuilding = 315,
		#endregion

		#region Features

		///<summary>Allows rate projection tool / widget for those eligible rate codes.</summary>
		[Name("Rate Projection Tool")]
		[Category("Features")]
		[Description("Enables rate projection tool / widget for those eligible rate codes.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Allow Billing for Non Tou Rates")]
		[ArgumentsType(typeof(bool))]
		[ArgumentsRequired(true)]
		EnableRateProjectionTool = 316,
		#endregion

		#region Property Profile

		/// <summary>
		/// 00 - Colored Tier Level Headings.
		/// 01-03 - Tier Levels.
		/// 04 - Description Text.
		/// </summary>
		[Name("Enable Action Challenge Leaderboard")]
		[Category("Property Profile")]
		[Description("Enable Leaderboard for Action Challenges.")]
		[ArgumentAllowed(allowMultipleArguments: false,
			argumentSeparator: "Tier Name | Icon (e.g. 'fas fa-award') | Point Thresholds | Default Open (1 = Open, 0 = Closed) ~ " +
			"Tier Name | Icon (e.g. 'fas fa-award') | Point Thresholds | Default Open (1 = Open, 0 = Closed) ~ " +
			"Tier Name | Icon (e.g. 'fas fa-award') | Point Thresholds | Default Open (1 = Open, 0 = Closed) ~ " +
			"Tier Name | Icon (e.g. 'fas fa-award') | Point Thresholds | Default Open (1 = Open, 0 = Closed) ~ " +
			"Leaderboard Heading Content")]
		EnableActionChallengeLeaderboard = 317,
		#endregion

		#region Property Profile

		///<summary>Show Property Profile even when the utility does not have any questions.</summary>
		[Name("Show Property Profile Tab Without Questions")]
		[Category("Property Profile")]
		[Description("Show the Property Profile Tab when there are no questions")]
		ShowPropertyProfileTabWithoutQuestions = 318,
		#endregion

		#region Usage Presentation

		///<summary>Show the sum of all meters for utilities that want it.</summary>
		[Name("Sum Billing History Service Current Charges")]
		[Category("Usage Presentation")]
		[Description("Presents the total Service Current Charges for all meters at an account.")]
		SumServiceCurrentCharges = 319,
		#endregion

		#region Billing / Payments

		///<summary>Allows days on first bill for determining the PreviousReadDate to be configurable.</summary>
		[Name("Billing History Calculate Previous Read Date")]
		[Category("Billing / Payments")]
		[Description("Energy Star Process and Calendarization for whole building data will call a task to calculate the PreviousReadDate based on the prior bills.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Total Days on First Bill (Default 30)")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		BillingHistoryCalculatePreviousReadDate = 320,
		#endregion

		#region Account Management

		///<summary>Retrieves accounts by their legacy account numbers as well as their new ones.</summary>
		[Name("Use Previous Account Look Up")]
		[Category("Account Management")]
		[Description("Retrieve accounts for Lakeview since they have both new account numbers and legacy accounts.")]
		[ArgumentAllowed(allowMultipleArguments: false, argumentSeparator: "Return Legacy Account Number | Keep Special Characters for Comparison")]
		UsePreviousAccountLookUp = 321,
		#endregion

		#region Usage Presentation

		///<summary>Override for Utilities to use start of hour for hourly reads.</summary>
		[Name("Display Hourly Reads As Start Time")]
		[Category("Usage Presentation")]
		[Description("Changes the time in the Data and Charts pages from being a range to a single value marking the start of the hour ")]
		DisplayHourlyReadsAsStartTime = 322,
		#endregion

		#region Registration / Login

		///<summary>Forces customers to confirm email address, including the removal of copy/paste.</summary>
		[Name("Confirm Email Address")]
		[Category("Registration / Login")]
		[Description("Forces the customer to re-enter their email address, does not allow a copy/paste, during the registration process.")]
		[CustomerEditable]
		ConfirmEmailAddress = 323,
		#endregion

		#region Billing / Payments

		///<summary>Disclaimer notes for the Wallet feature.</summary>
		[Name("Add wallet disclaimer")]
		[Category("Billing / Payments")]
		[Description("Allows the addition of HTML to the manage wallet page.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Add wallet item disclaimer message")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		ManageWalletDisclaimer = 324,
		#endregion

		#region System

		///<summary>Changes the Utilities Latitude/Longitude that are used in the most fall-back situations such as weather calls, dataloader and website portal zip code search.</summary>
		[Name("Utility Latitude/Longitude")]
		[Category("System")]
		[Description("Provides utility latitude and longitude a fallback coordinate when the location latitude and longitude is not valid.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Latitude", "Longitude")]
		[ArgumentsType(typeof(float), typeof(float))]
		[ArgumentsRequired(true, true)]
		UtilityLatitudeLongitude = 326,
		#endregion

		#region System

		///<summary>Provides utility Google Id(s).</summary>
		[Name("Google Id")]
		[Category("System")]
		[Description("Provides googled(s) for the utility.")]
		[ArgumentAllowed]
		[ArgumentsDescription("GoogleIds (pipe delimited)")]
		[ArgumentsType(typeof(UtilityOverrideArgumentBase64))]
		[ArgumentsRequired(true)]
		UtilityGoogleId = 327,
		#endregion

		#region Billing / Payments

		///<summary>Allows option to override the page size for managed accounts on the portal side.</summary>
		[Name("Manage Accounts Page Size")]
		[Category("Billing / Payments")]
		[Description("Allows option to override the page size for managed accounts.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Manage Accounts Page Size")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		ManageAccountsPageSize = 328,
		#endregion

		#region Billing / Payments

		///<summary>Flag to prevent customer from unenrolling from AutoPay or eBill when they are not valid for services.
		///Flag will also prevent customer from re-enrolling in Services if they should not have access.</summary>
		[Name("Remove Auto-Pay/ebill unenrollment after Account Close")]
		[Category("Billing / Payments")]
		[Description("the end-user cannot unenroll a finale account from autopay or eBill.")]
		RemoveUnenrollAfterAccountClose = 329,
		#endregion

		#region Usage Presentation

		///<summary>Hide bill ledger entries with no dollars when viewing detailed charges on billing history.</summary>
		[Name("Hide 0 usage in Billed Usage Ledger")]
		[Category("Usage Presentation")]
		[Description("If Enabled, hides 0 usage in ledger")]
		HideZeroUsageBillLedger = 330,
		#endregion

		#region System

		///<summary>Allows a utility to receive site configuration updates via WebApi.</summary>
		[Name("Allow site configuration updates from WebApi")]
		[Category("System")]
		[Description("Allow updates for Site Configuration to come from WebApi.")]
		[ArgumentAllowed]
		[ArgumentsDescription("List of UtilityOverrideTypes That Can Be Updated (Comma Separated)")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		AllowExternalSiteConfiguration = 331,
		#endregion

		#region System

		/// <summary>Allows alerts for data loader to be customized to each utility.</summary>
		[Name("Data Loader Alerts Recipients")]
		[Category("System")]
		[Description("Allows to send/bcc data loader alerts emails to individuals.")]
		[ArgumentAllowed]
		[ArgumentsDescription("To (; separated)", "Bcc (; separated)")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, false)]
		DataLoaderAlertsEmail = 332,

		///<summary>Receive an email notification on the count of recipients for each notification type to measure an impact.</summary>
		[Name("Notification Count Email Recipients")]
		[Category("System")]
		[Description("Receive notification on the count of email recipients. ")]
		[ArgumentAllowed]
		[ArgumentsDescription("To (; separated)", "Bcc (; separated)")]
		[ArgumentsType(typeof(string), typeof(string))]
		[ArgumentsRequired(true, false)]
		NotificationCountsEmail = 333,
		#endregion

		#region Usage Presentation

		///<summary>Download CSV with start and end date.</summary>
		[Name("Download CSV with Start and End Date")]
		[Category("Usage Presentation")]
		[Description("the 'read date' column is replaced with 'start date' and 'end date' columns in the data page download.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Add Start and End Date to CSV Download", "Add Property Nickname to CSV Download")]
		[ArgumentsType(typeof(bool), typeof(bool))]
		[ArgumentsRequired(true, true)]
		DataDownloadConfigurations = 334,
		#endregion

		#region Usage Presentation

		///<summary>Enables real time usage, allowing the Latest Demand Read widget to be shown.</summary>
		[Name("Real Time Usage Enabled")]
		[Category("Usage Presentation")]
		[Description("If enabled, allows the Latest Demand Read widget to be shown.")]
		RealTimeUsageEnable = 335,
		#endregion

		#region Notifications

		///<summary>Email for bills has to be listed to receive new bill notifications.</summary>
		[Name("Require Email for New Bill Notification with ebill")]
		[Category("Notifications")]
		[Description("Require email to be listed for new bill notifications.")]
		RequireEmailForEBill = 336,

		#endregion

		#region Features

		///<summary>Ties ALL whole building features to new AMI data loaders only.</summary>
		[Name("Use Ami for Whole Building and ESPM features")]
		[Category("Features")]
		[Description("Use AMI for whole building and ESPM features.")]
		UseAmiDataForWholeBuilding = 337,
		#endregion

		#region Features

		///<summary>Reorder dashboard tabs.</summary>
		[Name("Configure Dashboard Tabs")]
		[Category("Features")]
		[Description("Allows the customization of dashboard tabs.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Tabs (, separated. 1 - Charts, 2 - Data, 3 - Property)", "Starting Tab", "Admin Tabs (, separated. 1 - Charts, 2 - Data, 3 - Property)", "Admin Starting Tab")]
		[ArgumentsType(typeof(string), typeof(int))]
		[ArgumentsRequired(true, true)]
		ConfigureDashboardTabs = 338,
		#endregion

		#region Features

		/// <summary>
		/// Water Budget per person.
		/// Question id to answer for budget. (disable if null).
		/// </summary>
		[Name("Water Budget Widget")]
		[Category("Features")]
		[Description("Allows end-users to select a Water Budget Widget for the dashboard.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Property Profile Question Id", "Per Person Budget", "Default Question Answer")]
		[ArgumentsType(typeof(int), typeof(int), typeof(int))]
		[ArgumentsRequired(true, true, true)]
		WaterBudgetWidget = 339,
		#endregion

		#region Notifications

		///<summary>Disables bounced flag for email addresses.</summary>
		[Name("Disable logic for flagging and presenting that an email address is bounced")]
		[Category("Notifications")]
		[Description("Prevents an email address from being bounced.")]
		DisableBouncedEmailFlag = 340,
		#endregion

		#region Usage Presentation

		/// <summary>
		/// ServiceType widget is enabled for.
		/// Show model for meters with ServiceType.
		/// </summary>
		[Name("Display Meter Model")]
		[Category("Usage Presentation")]
		[ArgumentAllowed]
		[ArgumentsDescription("Service types to display Meter Model (, seperated)")]
		[ArgumentsType(typeof(int))]
		[ArgumentsRequired(true)]
		[Description("A meter will display in the hover panel on the Charts/Data pages. ")]
		DisplayMeterModel = 341,
		#endregion

		#region Usage Presentation

		/// <summary>
		/// Service Type to Hide Meter on a when viewing a Meter (service type) based service agreements.
		/// Hide text next to Meter Number on bill on Manage Accounts.
		/// </summary>
		[Name("Hide Meter Text On Chart Hover and Manage Account Ledger ")]
		[Category("Usage Presentation")]
		[Description("The text next to the Meter Number on the hover panel (Charts/Data page) will not include \"Meter\"")]
		[ArgumentAllowed]
		[ArgumentsDescription("Service Type to Hide \"Meter\"")]
		[ArgumentsType(typeof(UtilityOverrideArgumentCsv<ServiceType>))]
		[ArgumentsRequired(true)]
		HideMeterTextOnHover = 342,
		#endregion

		#region Registration / Login

		/// <summary>
		/// Minutes for "forgot password" emails.
		/// Days for "new users" emails.
		/// </summary>
		[Name("Forgot Password Link Expiration")]
		[Category("Registration / Login")]
		[Description("controls the expiration period for the password reset link sent to users via email. ")]
		[ArgumentAllowed]
		[ArgumentsDescription("Forgot password link expiration in minutes (10 minute default).", "New user link expiration in minutes (2 day default).")]
		[ArgumentsType(typeof(int), typeof(int))]
		[ArgumentsRequired(false, false)]
		ForgotPasswordLinkExpiration = 343,
		#endregion

		#region Features

		///<summary>Enable Smart Banner link to App on mobile browsers.</summary>
		[Name("Enable Smart Banner link to App on mobile browsers")]
		[Category("Features")]
		[Description("Enable smart banner app on mobile.")]
		EnableSmartBanner = 344,
		#endregion

		#region Features

		/// <summary>
		/// html content to be inserted above site navigation banner on top
		/// trying to avoid using the css through marketing.
		/// </summary>
		[Name("Additional Header Html")]
		[Category("Features")]
		[Description("Inserts custom content above site navigation Banner")]
		[ArgumentAllowed]
		[ArgumentsDescription("HTML Above Site Navigation Banner")]
		[ArgumentsType(typeof(string))]
		[ArgumentsRequired(true)]
		[CustomerEditable]
		AdditionalHeaderHtml = 345,
		#endregion

		#region Features

		///<summary>Enables new landing page for utility website.</summary>
		[Name("Enable New Landing Page")]
		[Category("Features")]
		[Description("Enables new landing page for utility website.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Enable New Landing Page", "Enable Admin Left Nav", "Enable Consumer Left Nav")]
		[ArgumentsType(typeof(bool), typeof(bool), typeof(bool))]
		[ArgumentsRequired(false, false, false)]
		EnableNewLandingPage = 346,
		#endregion

		#region Features

		///<summary>Enables Outage Center.</summary>
		[Name("Enable Outage Center")]
		[Category("Features")]
		[Description("Enables Outage Center.")]
		EnableOutageCenter = 347,
		#endregion

		#region Notifications

		///<summary>Disable do not disturb button and feature.</summary>
		[Name("Disable Do Not Disturb")]
		[Category("Notifications")]
		DisableDoNotDisturb = 348,
		#endregion

		#region Account Management

		///<summary>Enable To Factor Authentication.</summary>
		[Name("Two Factor Authentication")]
		[Category("Account Management")]
		[Description("Enable two factor authentication.")]
		TwoFactorAuthentication = 349,
		#endregion

		#region Notifications

		/// <summary>
		/// controls the initial view of the map when viewing this in the Message modal in System Messages.
		/// Zoom Level (default 13).
		/// Polygon Latitude Length (default 0.02).
		/// Polygon Longitude Width (default 0.03).
		/// </summary>
		[Name("Message Center Map Filter")]
		[Category("Notifications")]
		[Description("controls the initial view of the map when viewing this in the Message modal in System Messages.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Zoom Level (default 13)", "Polygon Latitude Length (default 0.02)", "Polygon Longitude Width (default 0.03)")]
		[ArgumentsType(typeof(int), typeof(double), typeof(double))]
		[ArgumentsRequired(false, false, false)]
		MessageCenterMapFilter = 350,
		#endregion

		#region Features

		///<summary>Enable Service Location Nummber in Meter Group Select.</summary>
		[Name("Show Service Location Nummber in Meter Group Select")]
		[Category("Features")]
		[Description("Enable service location to show on meter group select.")]
		ServiceLocationNumberMetergroupSelect = 351,
		#endregion

		#region Features

		///<summary>Enables landlord page.</summary>
		[Name("Enable Landlord Page")]
		[Category("Features")]
		[Description("Enables landlord page.")]
		EnableLandlordPage = 352,
		#endregion

		#region Usage Presentation

		///<summary>
		/// if an account is named Hide Asterisks  (Also referred to as "Estimated" Reads),
		/// remove the asterisks (and any other estimated read indicators, if any) for estimated reads in all locations.
		/// </summary>
		[Name("Hide Asterisks for Estimated Reads")]
		[Category("Usage Presentation")]
		[Description("Remove the asterisks (and any other estimated read indicators, if any) for estimated reads in all locations.")]
		[CustomerEditable]
		HideAsterisksEstimatedReads = 353,
		#endregion

		#region Billing / Payments

		/// <summary>
		/// Lockout time in minutes.
		/// Numbers of times an IP can request before being locked out.
		/// Numbers of minutes that IP is notified to be locked out.
		/// </summary>
		[Name("Guest Pay Failed Lockout Settings")]
		[Category("Billing / Payments")]
		[Description("Locks out guests after multiple failed login attempts.")]
		[ArgumentAllowed]
		[ArgumentsDescription("Lockout Time in Minutes", "Number Of Attempts Until IP is Locked Out", "Number Of Minutes That Attempts Are Counted Against")]
		[ArgumentsType(typeof(int), typeof(int), typeof(int))]
		[ArgumentsRequired(true, true, true)]
		GuestPayLockout = 354,
		#endregion

		#region Data Integration

		///<summary>Disables dataloader from validating the calculated dates created by data loader if manual creation of location dates or no source date is supplied.</summary>
		[Name("Allow Calculated Dates in Customer Loader")]
		[Category("Data Integration")]
		AllowCalculatedDatesInCustomerLoader = 355,
		#endregion

		#region Usage Presentation

		/// <summary>Sorts service types by a priority to show which one is the most important.</summary>
		[Name("Service Type Priority")]
		[Category("Usage Presentation")]
		[Description("Sort Service Type Priority")]
		[ArgumentAllowed]
		[ArgumentsDescription("List of Service Types ordered by priority for new user")]
		[ArgumentsType(typeof(UtilityOverrideArgumentOrderedList<ServiceType, NativeServiceTypeAttribute>))]
		[ArgumentsRequired(true)]
		ServiceTypePriority = 356,
		#endregion
		#endregion
	}
}
