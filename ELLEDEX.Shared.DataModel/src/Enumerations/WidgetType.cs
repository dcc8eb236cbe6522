/*
 * Numbered widget kinds. Every member except None carries a Name and a Category, and both pass
 * Resource entry names through nameof, so a missing entry stops compilation. The categories used
 * are Usage, Property, Billing_Information and Other. Some members also carry AccountWidget, and
 * those members span more than one category. The values are explicit from 0 to 51, with 10 and 45
 * unused, so changing a number remaps any integer already held for that widget.
 */
using System;
using ELLEDEX.Globalization;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum WidgetType
    {
        /// <summary>
        /// None has no Name or Category, so code that reads those attributes finds nothing for it.
        /// It is also the default value.
        /// </summary>
        None = 0,
        
        /// <summary>
        /// The order of attributes differs between members (some list Category before Name further
        /// down), and it has no effect on which attributes apply.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Latest_Daily_Usage), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LatestDailyUsage = 1,
        
        [Name(nameof(Resource.Enum_WidgetType_Usage_Last_Week), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LastWeeksUsage = 2,

        [Name(nameof(Resource.Enum_WidgetType_Usage_Last_Month) , typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LastMonthsUsage = 3,

        /// <summary>
        /// Resource names often differ from member names: ProfileComplete uses the
        /// Property_Profile_Progress entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Property_Profile_Progress), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        ProfileComplete = 4,

        /// <summary>
        /// Prepay draws its text from the Pay_As_You_Go entry and is the first member marked
        /// AccountWidget.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Pay_As_You_Go), typeof(Resource))]
        [AccountWidget]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        Prepay = 5,

        [Name(nameof(Resource.Enum_WidgetType_Energy_Challenge), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        EnergyChallenge = 6,

        [Name(nameof(Resource.Enum_WidgetType_Weather), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Other), typeof(Resource))]
        Weather = 7,

        /// <summary>
        /// AccountWidget marks ten members in all: 5, 8, 9, 11, 15, 23, 24, 32, 35 and 44.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Billed_Usage_Last_Month), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        [AccountWidget]
        LastMonthsBilledUsage = 8,

        [Name(nameof(Resource.Enum_WidgetType_Remaining_Debt), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        [AccountWidget]
        RemainingDebt = 9,

        /// <summary>
        /// PayBillBalance is 11 because 10 has no member, so casting 10 yields an unnamed value.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Pay_Bill), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        [AccountWidget]
        PayBillBalance = 11,

        /// <summary>
        /// ActiveCampaign, RecordAction and TeamLeaderboard, values 12 to 14, are split between the
        /// Property and Other categories.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Active_Campaign), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        ActiveCampaign = 12,

        [Name(nameof(Resource.Enum_WidgetType_Record_Action), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Other), typeof(Resource))]
        RecordAction = 13,

        [Name(nameof(Resource.Enum_WidgetType_Team_Leaderboard), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Other), typeof(Resource))]
        TeamLeaderboard = 14,

        /// <summary>
        /// PeakMonthUsage reads its text from the Highest_Billed_Usage entry, so search for that
        /// key rather than the member name.
        /// </summary>
        [AccountWidget]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        [Name(nameof(Resource.Enum_WidgetType_Highest_Billed_Usage), typeof(Resource))]
        PeakMonthUsage = 15,

        /// <summary>
        /// EnergyStar 16 and EnergyStarEUI 48 are separate members with separate Resource entries.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_ENERGY_STAR), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        EnergyStar = 16,

        [Name(nameof(Resource.Enum_WidgetType_Energy_Profile_Completion), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        EnergyProfileComplete = 17,

        /// <summary>
        /// CustomWidget is grouped under Other with Weather, RecordAction and TeamLeaderboard;
        /// these four are the only members in Other.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Custom_Widget), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Other), typeof(Resource))]
        CustomWidget = 18,

        [Name(nameof(Resource.Enum_WidgetType_Single_Meter_Comparison), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        SingleMeterComparisonWidget = 19,

        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        [Name(nameof(Resource.Enum_WidgetType_Latest_Daily_Demand), typeof(Resource))]
        LatestDailyDemand = 20,

        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        [Name(nameof(Resource.Enum_WidgetType_Demand_Last_Week), typeof(Resource))]
        LastWeekDemand = 21,

        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        [Name(nameof(Resource.Enum_WidgetType_Demand_Last_Month), typeof(Resource))]
        LastMonthDemand = 22,

        /// <summary>
        /// The billed demand counterparts of 8 and 15 follow at 23 and 24, both marked
        /// AccountWidget in Billing_Information.
        /// </summary>
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        [Name(nameof(Resource.Enum_WidgetType_Billed_Demand_Last_Month), typeof(Resource))]
        [AccountWidget]
        LastMonthsBilledDemand = 23,

        [AccountWidget]
        [Name(nameof(Resource.Enum_WidgetType_Highest_Billed_Demand), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        PeakMonthDemand = 24,

        [Name(nameof(Resource.Enum_WidgetType_Peak_Demand_Events), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        PeakDemandEvents = 25,

        [Name(nameof(Resource.Enum_WidgetType_Latest_Demand_Read), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LatestDemandRead = 26,

        /// <summary>
        /// AccountScorecard reads the plain Scorecard entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Scorecard), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        AccountScorecard = 27,

        /// <summary>
        /// RateAnalyzer takes its text from the Rate_Comparison entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Rate_Comparison), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        RateAnalyzer = 28,

        /// <summary>
        /// CapitalCredit sits in Billing_Information but, unlike its billing neighbours, has no
        /// AccountWidget marker.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Capital_Credit), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        CapitalCredit = 29,

        [Name(nameof(Resource.Enum_WidgetType_Latest_Daily_Power_Factor), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LatestDailyPowerFactor = 30,

        /// <summary>
        /// LatestDailyReactiveDemand points at Latest_Reactive_Demand, whose name lacks the word
        /// Daily.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Latest_Reactive_Demand), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        LatestDailyReactiveDemand = 31,

        /// <summary>
        /// PeakTimeRebates carries AccountWidget but is grouped under Property, so the marker does
        /// not follow the category.
        /// </summary>
        [AccountWidget]
        [Name(nameof(Resource.Enum_WidgetType_Peak_Time_Rebate), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        PeakTimeRebates = 32,

        /// <summary>
        /// SolarWidget uses the Community_Solar entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Community_Solar), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        SolarWidget = 33,

        [Name(nameof(Resource.Enum_WidgetType_Carbon_Footprint), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        CarbonFootprint = 34,

        /// <summary>
        /// BillPeriodUsage carries AccountWidget within Usage and reads the Usage_Since_Last_Bill
        /// entry.
        /// </summary>
        [AccountWidget]
        [Name(nameof(Resource.Enum_WidgetType_Usage_Since_Last_Bill), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        BillPeriodUsage = 35,

        /// <summary>
        /// ConnectAccounts uses the Connect_Additional_Accounts entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Connect_Additional_Accounts), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        ConnectAccounts = 36,

        [Name(nameof(Resource.Enum_WidgetType_Request_Whole_Building_Data), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        WholeBuildingRequest = 37,

        [Name(nameof(Resource.Enum_WidgetType_Max_Demand), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        MaxDemand = 38,

        /// <summary>
        /// BillPeriodDollar, in Usage, reads Charges_Since_Last_Bill and has no AccountWidget
        /// marker, unlike BillPeriodUsage.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Charges_Since_Last_Bill), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        BillPeriodDollar = 39,

        /// <summary>
        /// TimeOfUseAverage maps to Usage_Average, not to a time-of-use entry.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Usage_Average), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        TimeOfUseAverage = 40,

        /// <summary>
        /// TimeOfRent shares the Time_Of_Rent wording with the WholeBuilding resource entries used
        /// by the bill-responsibility enum.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Time_Of_Rent), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        TimeOfRent = 41,

        [Name(nameof(Resource.Enum_WidgetType_Daily_Average), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        DailyAverage = 42,

        [Name(nameof(Resource.Enum_WidgetType_Tiered_Usage), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        TieredUsage = 43,

        /// <summary>
        /// LowestBilledUsage is the last member marked AccountWidget.
        /// </summary>
        [AccountWidget]
        [Name(nameof(Resource.Enum_WidgetType_Lowest_Billed_Usage), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Billing_Information), typeof(Resource))]
        LowestBilledUsage = 44,

        /// <summary>
        /// ProjectedBill is 46 because 45 has no member.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Projected_Bill), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        ProjectedBill = 46,

        [Name(nameof(Resource.Enum_WidgetType_Total_Billed_Usage), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        TotalBilledUsage = 47,

        [Name(nameof(Resource.Enum_WidgetType_Energy_Star_EUI), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Property), typeof(Resource))]
        EnergyStarEUI = 48,

        /// <summary>
        /// WaterBudgetWidget and BillPeriodPowerFactor use resource names without underscores
        /// between words, unlike the earlier entries.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_WaterBudgetWidget), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        WaterBudgetWidget = 49,
        
        [Name(nameof(Resource.Enum_WidgetType_BillPeriodPowerFactor), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        BillPeriodPowerFactor = 50,

        /// <summary>
        /// ActionsComplete, at 51, is the highest value. A new member needs an unused number, and
        /// 10 and 45 are still free.
        /// </summary>
        [Name(nameof(Resource.Enum_WidgetType_Actions_Complete), typeof(Resource))]
        [Category(nameof(Resource.Enum_WidgetType_Usage), typeof(Resource))]
        ActionsComplete = 51
        
    }
}
