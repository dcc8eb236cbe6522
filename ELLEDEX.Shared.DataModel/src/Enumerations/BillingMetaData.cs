/*
 * Defines three short-backed enumerations for ledger data: the kind of a ledger entry, the ledger
 * an entry belongs to, and how an entry's value is expressed. Each LedgerEntryType member after
 * None carries a Name attribute with a resource key, and two members also carry a Ledger attribute
 * that ties them to a LedgerType.
 */
using System;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum LedgerEntryType : short
    {
        /// <summary>
        /// Only None and ProgramAdjustment have explicit values. Every member between them takes
        /// the previous value plus one, so ProccesorPayment is 1, Fee is 5 and ProgramUsage is 25.
        /// Inserting or reordering members shifts every later number, which changes what stored or
        /// serialized short values mean.
        /// </summary>
        None = 0,
        [Name("Enum_LedgerEntryType_Payment", typeof(Resource))]
        ProccesorPayment,
        /// <summary>
        /// One of only two members with a Ledger attribute; this one names the Debt ledger and sets
        /// no other property.
        /// </summary>
        [Name("Enum_LedgerEntryType_Automatic_Debt_Repayment_Transfer", typeof(Resource)), Ledger(LedgerType.Debt)]
        AutomaticDebtRepaymentTransfer,
        [Name("Enum_LedgerEntryType_Debt_Payment", typeof(Resource))]
        ProccesorDebtPayment,
        [Name("Enum_LedgerEntryType_Energy_Consumption", typeof(Resource))]
        EnergyConsumption,
        [Name("Enum_LedgerEntryType_Fee", typeof(Resource))]
        Fee,
        [Name("Enum_LedgerEntryType_Service_Charge", typeof(Resource))]
        ServiceCharge,
        [Name("Enum_LedgerEntryType_Tax", typeof(Resource))]
        Tax,
        [Name("Enum_LedgerEntryType_Energy_Charge_Adjustment", typeof(Resource))]
        EnergyChargeAdjustment,
        /// <summary>
        /// Besides naming the Prepay ledger, this sets DebtSplitDisabled; no other member sets it.
        /// </summary>
        [Name("Enum_LedgerEntryType_Manual_Adjustment", typeof(Resource)), Ledger(LedgerType.Prepay, DebtSplitDisabled = true)]
        ManualAdjustment,
        [Name("Enum_LedgerEntryType_Manual_Debt_Repayment_Transfer", typeof(Resource))]
        ManualDebtRepaymentTransfer,
        [Name("Enum_LedgerEntryType_Manual_Debt_Payment", typeof(Resource))]
        ManualDebtPayment,
        [Name("Enum_LedgerEntryType_Create_Account", typeof(Resource))]
        CreateAccount,
        [Name("Enum_LedgerEntryType_Close_Account", typeof(Resource))]
        CloseAccount,
        [Name("Enum_LedgerEntryType_Credit", typeof(Resource))]
        ProcessorCredit,
        [Name("Enum_LedgerEntryType_Reconciliation", typeof(Resource))]
        Reconciliation,
        [Name("Global_Text_Payment", typeof(Resource))]
        Payment,
        [Name("Enum_LedgerEntryType_CityTax", typeof(Resource))]
        CityTax,
        [Name("Enum_LedgerEntryType_Variable_Charges", typeof(Resource))]
        VariableCharges,
        [Name("Global_Text_Bill", typeof(Resource))]
        Bill,
        [Name("Enum_LedgerEntryType_Automatic_Adjustment", typeof(Resource))]
        AutomaticAdjustment,
        [Name("Enum_LedgerEntryType_Scheduled_Payment", typeof(Resource))]
        ScheduledPayment,
        [Name("Enum_LedgerEntryType_Document", typeof(Resource))]
        Document,
        [Name("Enum_LedgerEntryType_Capital_Credit", typeof(Resource))]
        CapitalCredit,
        [Name("Enum_LedgerEntryType_Program_Payment", typeof(Resource))]
        ProgramPayment,
        [Name("Enum_LedgerEntryType_Program_Usage", typeof(Resource))]
        ProgramUsage,
        /// <summary>
        /// 26 is the value counting would give anyway, so a member added just above would also be
        /// 26 and share it. The name is literal text with no resource type, unlike every other
        /// named member.
        /// </summary>
        [Name("Program Adjustment")]
        ProgramAdjustment = 26,
    }

    [Serializable]
    public enum LedgerType : short
    {
        /// <summary>
        /// No member is zero, so default(LedgerType) is 0 and matches no named value.
        /// </summary>
        Prepay = 1, Debt = 2
    }

    [Serializable]
    public enum LedgerEntryValueType : short
    {
        Undefined = 0,
        Rate,
        Fixed
    }

}
