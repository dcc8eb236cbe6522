/*
 * Lists the fields of two standard import formats, billing history and customer data, each field
 * paired with a display name through a Name attribute. The two enums number independently. Billing
 * history runs from 0 to 22 and customer data from 1 to 55, both without gaps. Several fields
 * appear in both, such as Account Number, Meter Number, Bill Code and Customer Number, but with
 * different numbers in each. Code matching on the name string must use it exactly as written,
 * since it does not always equal the member name.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Fields of the standard billing history format, numbered 0 to 22.
    /// </summary>
    public enum StandardBillingHistoryFormatField
    {
        /// <summary>
        /// AccountNumber holds 0, so an unassigned StandardBillingHistoryFormatField reads as
        /// AccountNumber.
        /// </summary>
        [Name("Account Number")]
        AccountNumber = 0,

        [Name("Previous Meter Reading")]
        PreviousMeterReading = 1,

        [Name("Present Meter Reading")]
        PresentMeterReading = 2,

        [Name("Usage")]
        Usage = 3,

        [Name("Bill Date")]
        BillDate = 4,

        [Name("Bill From Date")]
        BillFromDate = 5,

        [Name("Bill To Date")]
        BillToDate = 6,

        [Name("Meter Number")]
        MeterNumber = 7,

        [Name("Bill Code")]
        BillCode = 8,

        [Name("Bill Amount Due")]
        BillAmountDue = 9,

        [Name("Usage Type")]
        UsageType = 10,

        [Name("Bill Due Date")]
        BillDueDate = 11,

        [Name("Bill Type")]
        BillType = 12,

        [Name("Invoice Number")]
        InvoiceNumber = 13,

        [Name("Billed Current Charges")]
        BilledCurrentCharges = 14,

        [Name("Customer Number")]
        CustomerNumber = 15,

        /// <summary>
        /// The Usage Direction field holds whatever direction text the format carries. This enum
        /// does not restrict its values.
        /// </summary>
        [Name("Usage Direction")]
        UsageDirection = 16,

        [Name("Allocation Date")]
        AllocationDate = 17,

        [Name("Validation Rule")]
        ValidationRule = 18,

        [Name("Service Current Charges")]
        ServiceCurrentCharges = 19,

        [Name("Show Bill")]
        ShowBill = 20,

        [Name("Rate Cost Code")]
        RateCostCode = 21,

        [Name("Bill Description")]
        BillDescription = 22,
    }

    /// <summary>
    /// Fields of the standard customer data format. Numbering starts at 1, so the default value 0
    /// of this enum names no member.
    /// </summary>
    public enum StandardCustomerDataFormatField
    {
        [Name("Customer Number")]
        CustomerNumber = 1,
        [Name("Account Number")]
        AccountNumber = 2,
        [Name("Customer Name")]
        CustomerName = 3,
        [Name("Billing Address")]
        BillingAddress = 4,
        [Name("Billing City")]
        BillingCity = 5,
        [Name("Billing State")]
        BillingState = 6,
        /// <summary>
        /// Here the name "Billing Zipcode" differs from the member name BillingZip, as with
        /// PrimaryPhone and "Primary Phone Number".
        /// </summary>
        [Name("Billing Zipcode")]
        BillingZip = 7,
        [Name("Account Start Date")]
        AccountStartDate = 8,
        [Name("Service Location Number")]
        ServiceLocationNumber = 9,
        [Name("Service Address")]
        ServiceAddress = 10,
        [Name("Service Address City")]
        ServiceAddressCity = 11,
        [Name("Service Address State")]
        ServiceAddressState = 12,
        [Name("Service Address Zipcode")]
        ServiceAddressZip = 13,
        [Name("Meter Number")]
        MeterNumber = 14,
        [Name("Meter Position")]
        MeterPosition = 15,
        [Name("Bill Code")]
        BillCode = 16,
        [Name("Date Meter Installed")]
        DateMeterInstalled = 17,
        [Name("Date Meter Removed")]
        DateMeterRemoved = 18,
        [Name("Meter Multiplier")]
        MeterMultiplier = 19,
        [Name("Latitude")]
        Latitude = 20,
        [Name("Longitude")]
        Longitude = 21,
        [Name("Account End Date")]
        AccountEndDate = 22,
        /// <summary>
        /// This member is a field of the format and only shares its name with the ServiceType enum.
        /// </summary>
        [Name("Service Type")]
        ServiceType = 23,
        [Name("Payment Restriction")]
        PaymentRestriction = 24,
        [Name("Primary Phone Number")]
        PrimaryPhone = 25,
        [Name("Customer Registration Code")]
        CustomerRegistrationCode = 26,
        [Name("Balance Due")]
        BalanceDue = 27,
        [Name("Balance Past Due")]
        BalancePastDue = 28,
        [Name("eBill Preference")]
        EBillPreference = 29,
        [Name("Account Service Location Start Date")]
        AccountServiceLocationStartDate = 30,
        [Name("Account Service Location End Date")]
        AccountServiceLocationEndDate = 31,
        [Name("Meter Config")]
        MeterConfig = 32,
        [Name("Parent Meter")]
        ParentMeter = 33,
        [Name("eBill Distributor")]
        EBillDistributor = 34,
        [Name("BDHV")]
        BDHV = 35,
        [Name("Meter Model")]
        MeterModel = 36,
        [Name("Square Foot")]
        SquareFoot = 37,
        [Name("Heat Type")]
        HeatType = 38,
        [Name("PIN")]
        PIN = 39,
        [Name("Customer Class")]
        CustomerClass = 40,
        [Name("Billing History Messaging")]
        BillingHistoryMessaging = 41,
        [Name("Tax Rate")]
        TaxRate = 42,
        [Name("Account Status")]
        AccountStatus = 43,
        /// <summary>
        /// The name string is "Alternate MeterNumber", with no space inside MeterNumber. A name
        /// match must use it as written.
        /// </summary>
        [Name("Alternate MeterNumber")]
        AlternateMeterNumber = 44,
        [Name("Connection Object")]
        ConnectionObject = 45,
        [Name("Bill Cycle ID")]
        BillCycleID = 46,
        [Name("Max Registrations")]
        MaxRegistrations = 47,
        [Name("Account Number Display")]
        AccountNumberDisplay = 48,
        [Name("Offset Meter Number")]
        OffsetMeterNumber = 49,
        [Name("Meter Config Start Date")]
        MeterConfigStartDate = 50,
        [Name("Secondary Account Number")]
        SecondaryAccountNumber = 51,
        [Name("Service Type Description")]
        ServiceTypeDescription = 52,
        [Name("Deposit Amount")]
        DepositAmount = 53,
        [Name("Commercial")]
        Commercial = 54,
        /// <summary>
        /// The trailing comma is legal. A new field should take 56 to keep the numbering
        /// contiguous.
        /// </summary>
        [Name("Payment Plan Message")]
        PaymentPlanMessage = 55,
    }
}
