/*
 * Tests for the enum extension methods. GetName, GetAbbreviation and GetDescription resolve
 * display text from a resource string, an optional caller-supplied dictionary keyed by resource
 * name, or the member name. GetAttribute reads per-member metadata such as country codes and
 * notification settings. FlagsToList splits a combined flags value into its members.
 */
using System.Collections.Generic;
using System.Globalization;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using Xunit;

namespace Mobile.Tests.SharedDataModel
{
    public class EnumExtensionsTests
    {
        [Fact]
        public void GetNameShowsResourceTextPlainNameOverrideOrMemberName()
        {
            // Without this guard, an empty resource string could let the next equality pass even
            // if GetName returned nothing.
            Assert.False(string.IsNullOrEmpty(Resource.Enum_AutoPayType_Bill_Amount));
            Assert.Equal(Resource.Enum_AutoPayType_Bill_Amount, AutoPayType.BillAmount.GetName());
            Assert.Equal("Alabama", State.AL.GetName());
            Assert.Equal(Resource.Enum_Activity_Update_Mailing_Address, Activity.UpdateMailingAddress.GetName());
            // The override dictionary is keyed by the resource name, not the member name, and its
            // value takes precedence over the resource text.
            Assert.Equal("Whole bill", AutoPayType.BillAmount.GetName(new Dictionary<string, string> { { "Enum_AutoPayType_Bill_Amount", "Whole bill" } }));
            Assert.Equal("None", AutoPayType.None.GetName());
            // A combined flags value gives the member names joined by ", " rather than any
            // resource text.
            Assert.Equal("BillAmount, FixedAmount", (AutoPayType.BillAmount | AutoPayType.FixedAmount).GetName());
        }

        [Fact]
        public void GetAbbreviationShowsUnitCurrencySymbolOrNothingForUndefined()
        {
            Assert.False(string.IsNullOrEmpty(Resource.Global_Text_kWh));
            Assert.Equal(Resource.Global_Text_kWh, UsageType.Consumption.GetAbbreviation());
            Assert.Equal(Resource.Global_Text_kW, DataUnit.Demand.GetAbbreviation());
            // UsageType.Dollar yields a fixed "$", whereas DataUnit.Dollar on the next line
            // follows the current culture's currency symbol.
            Assert.Equal("$", UsageType.Dollar.GetAbbreviation());
            Assert.Equal(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, DataUnit.Dollar.GetAbbreviation());
            Assert.Equal("MWh", UsageType.Consumption.GetAbbreviation(new Dictionary<string, string> { { "Global_Text_kWh", "MWh" } }));
            // An undefined value such as 99 gives an empty string rather than throwing.
            Assert.Equal(string.Empty, ((UsageType)99).GetAbbreviation());
        }

        [Fact]
        public void GetDescriptionShowsLocalizedTextOrMemberName()
        {
            Assert.Equal(Resource.Global_Text_Electric, ServiceType.Electric.GetDescription());
            Assert.Equal(Resource.Global_Text_Electric, ServiceType.Electric.GetAttribute<LocalizedDescriptionAttribute>().Description);
            Assert.Equal("None", AutoPayType.None.GetDescription());
        }

        [Fact]
        public void EveryStateCarriesItsCountryCodes()
        {
            Assert.Equal("US", State.AL.GetAttribute<CountryAttribute>().Code);
            Assert.Equal("CA", State.AB.GetAttribute<CountryAttribute>().Code);
            Assert.Equal("CAN", State.AB.GetAttribute<CountryThreeLetterAttribute>().Code);
            // Every declared State must carry a CountryAttribute; only an undefined value like 999
            // gives null.
            Assert.All((State[])System.Enum.GetValues(typeof(State)), s => Assert.NotNull(s.GetAttribute<CountryAttribute>()));
            Assert.Null(((State)999).GetAttribute<CountryAttribute>());
        }

        [Fact]
        public void FlagsToListGivesEachSetFlagInOrder()
        {
            Assert.Equal(new[] { AutoPayType.BillAmount, AutoPayType.FixedAmount }, (AutoPayType.BillAmount | AutoPayType.FixedAmount).FlagsToList<AutoPayType>());
            Assert.Equal(new[] { AutoPayFrequency.DayOfMonth }, AutoPayFrequency.DayOfMonth.FlagsToList<AutoPayFrequency>());
            // None yields an empty list, so the zero member is never reported as a set flag.
            Assert.Empty(AutoPayType.None.FlagsToList<AutoPayType>());
        }

        [Fact]
        public void NotificationMethodsComeFromTheTypeConfiguration()
        {
            // NotificationMethods holds a flags combination, so both Email and Push must be set.
            Assert.Equal(NotificationMethod.Email | NotificationMethod.Push, NotificationType.Messaging.GetAttribute<NotificationConfigurationAttribute>().NotificationMethods);
            Assert.True(NotificationType.Scorecard.GetAttribute<NotificationConfigurationAttribute>().AccountManaged);
            Assert.Equal(NotificationCategoryType.Usage, NotificationType.Threshold.GetAttribute<NotificationCategoryTypeAttribute>().NotificationCategoryType);
        }
    }
}
