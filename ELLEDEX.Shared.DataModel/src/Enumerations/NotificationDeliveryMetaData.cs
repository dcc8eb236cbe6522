/*
 * Declares enumerations for payment methods, message-list criteria, realtime device states and
 * alternate meter device kinds, most members tagged with a resource-keyed Name.
 * MessageListCriteriaType also attaches a Type attribute giving the CLR type of each criterion's
 * value.
 */
using System;
using Newtonsoft.Json;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;


namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Backed by int with default 0, so an unassigned value reads as DebitOrCreditCard.
    /// </summary>
    public enum BriravanPaymentMethods
    {
        [Name("Enum_BriravanPaymentMethod_Debit_Credit_Card", typeof(Resource))]
        DebitOrCreditCard = 0,
        [Name("Global_Text_Bank_Account", typeof(Resource))]
        AchPayment = 1,
        [Name("Enum_BriravanPaymentMethod_Check", typeof(Resource))]
        Check = 2,
        /// <summary>
        /// The only member here marked NoDisplay.
        /// </summary>
        [Name("Enum_BriravanPaymentMethod_CSR", typeof(Resource)), NoDisplay]
        CsrAssistedPayment = 3
    }

    /// <summary>
    /// Values run 1, 2, 4, then 6 through 9, and the type is not Flags. PropertyType | PremiseCity
    /// gives 6, which is ServiceType, so values must be used one at a time.
    /// </summary>
    [Serializable]
    public enum MessageListCriteriaType : short
    {
        [Name("Global_Text_Rate_Code", typeof(Resource)), Type(typeof(string))] RateCode = 1,
        [Name("Global_Text_Property_Type", typeof(Resource)), Type(typeof(short))] PropertyType = 1 << 1,
        [Name("Enum_MessageListCriterionType_Premise_City", typeof(Resource)), Type(typeof(string))] PremiseCity = 1 << 2,
        [Name("Global_Text_Service_Type", typeof(Resource)), Type(typeof(int))] ServiceType = 6,
        [Name("Enum_MessageListCriterionType_Class_Code", typeof(Resource)), Type(typeof(int))] ClassCode = 7,
        [Name("Enum_MessageListCriterionType_Map", typeof(Resource)), Type(typeof(int))] Map = 8,
        [Name("Enum_MessageListCriterionType_Outage_Status", typeof(Resource)), Type(typeof(int))] OutageStatus = 9,
    }
    /// <summary>
    /// Implicit values 0 through 3, so the default value is Create.
    /// </summary>
    public enum MeterRealtimeDeviceStatus
    {
        [Name("Enum_MeterRealtimeDeviceStatus_Create", typeof(Resource))] Create,
        [Name("Enum_MeterRealtimeDeviceStatus_Create_Create_Processed", typeof(Resource))] CreateProcessed,
        [Name("Enum_MeterRealtimeDeviceStatus_Delete", typeof(Resource))] Delete,
        [Name("Enum_MeterRealtimeDeviceStatus_Delete_Processed", typeof(Resource))] DeleteProcessed,
    }

     [Serializable] 
    public enum MeterAltDeviceType : byte
    {
        /// <summary>
        /// The zero value has no Name attribute, unlike every other member.
        /// </summary>
        RemovedDevice = 0,
        [Name("Enum_MeterAltDevceType_Watt_Vision", typeof(Resource))] WattVision = 1,
        [Name("Enum_MeterAltDevceType_Eze_Controller", typeof(Resource))] EzeController = 2,
        [Name("Enum_MeterAltDevceType_Digi_Control", typeof(Resource))] DigiControl = 3,
        [Name("Enum_MeterAltDevceType_Eagle_200", typeof(Resource))] RainforestEagle = 4,
        [Name("Enum_MeterAltDevceType_V_Utility_Hot_Drop", typeof(Resource))] VutilitiHotDrop = 5,
    }

}
