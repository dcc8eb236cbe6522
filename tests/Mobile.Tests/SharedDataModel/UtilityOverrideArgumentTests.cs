/*
 * Checks the utility override arguments in both directions. The ArgumentAllowed attribute on a
 * UtilityOverrideType member gives each argument's type, description and required flag.
 * UtilityOverrideArgumentHelper.GetOverrideArgument turns a stored Value into toggle, checkbox or
 * ordered-list state, chosen by the argument's Type. SetValue and GetEncodedValue turn that state
 * back into the stored string.
 */
using System;
using System.Linq;
using System.Text;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Helpers;
using ELLEDEX.Shared.DataModel.Models.Utility;
using Xunit;

namespace Mobile.Tests.SharedDataModel
{
    public class UtilityOverrideArgumentTests
    {
        /// <summary>
        /// Wraps a Type and a raw stored Value in a new argument and returns what the helper builds
        /// from it; the tests below also pass null and empty values.
        /// </summary>
        private static UtilityOverrideArgument Parse(Type type, string value) =>
            UtilityOverrideArgumentHelper.GetOverrideArgument(new UtilityOverrideArgument { Type = type, Value = value });

        [Fact]
        public void ArgumentAllowedZipsTypesDescriptionsAndRequiredFlags()
        {
            // The arguments come in declared order, and the asserts below match type, description
            // and required flag by that index.
            var arguments = UtilityOverrideType.DisableNotificationType.GetAttribute<ArgumentAllowedAttribute>().UtilityOverrideArguments;

            Assert.Equal(new[] { typeof(NotificationType), typeof(UtilityOverrideArgumentCsv<UsageInterval>) }, arguments.Select(a => a.Type));
            Assert.Equal("Select one or more Notification Types", arguments[0].Description);
            Assert.Equal(new[] { true, false }, arguments.Select(a => a.Required));

            // ExternalChart takes several arguments with one free-text description and declares no
            // typed argument list.
            var layout = UtilityOverrideType.ExternalChart.GetAttribute<ArgumentAllowedAttribute>();
            Assert.True(layout.AllowMultipleArguments);
            Assert.StartsWith("MeterGroup1|NavigationHTML1", layout.ArgumentDescription);
            Assert.Empty(layout.UtilityOverrideArguments);
        }

        [Fact]
        public void BooleanArgumentReadsNumberOrWordAsToggle()
        {
            // Both "1" and "True" read as on; a null value still gives a toggle, which is then
            // off.
            Assert.True(Parse(typeof(bool), "1").ToggleValue);
            Assert.True(Parse(typeof(bool), "True").ToggleValue);
            Assert.False(Parse(typeof(bool), "0").ToggleValue);
            var unset = Parse(typeof(bool), null);
            Assert.True(unset.IsToggle);
            Assert.False(unset.ToggleValue);
        }

        [Fact]
        public void CsvArgumentChecksTheListedMembersSortedByName()
        {
            var argument = Parse(typeof(UtilityOverrideArgumentCsv<UsageInterval>), "5,6");

            // One UsageInterval member gets no checkbox, hence the count of one fewer than the
            // enum's members.
            Assert.Equal(Enum.GetValues(typeof(UsageInterval)).Length - 1, argument.Checkboxes.Count);
            // The selected values are sorted before comparing, because the checkbox order follows
            // the text rather than the value.
            Assert.Equal(new[] { "5", "6" }, argument.Checkboxes.Where(c => c.Selected).Select(c => c.Value).OrderBy(v => v));
            Assert.Equal(argument.Checkboxes.Select(c => c.Text).OrderBy(t => t), argument.Checkboxes.Select(c => c.Text));
        }

        [Fact]
        public void OrderedListKeepsStoredOrderThenTheRestOfTheMarkedMembers()
        {
            var argument = Parse(typeof(UtilityOverrideArgumentOrderedList<ServiceType, NativeServiceTypeAttribute>), "4,1");
            var values = argument.OrderedListItems.Select(i => i.Value).ToList();

            // The stored order "4,1" comes first, then the rest of the members, starting with 2.
            Assert.Equal(new[] { "4", "1", "2" }, values.Take(3));
            Assert.DoesNotContain("0", values);
            Assert.DoesNotContain(((int)ServiceType.Coke).ToString(), values);
            // No value appears twice, even for members that the stored list already named.
            Assert.Equal(values.Count, values.Distinct().Count());

            var unset = Parse(typeof(UtilityOverrideArgumentOrderedList<ServiceType, NativeServiceTypeAttribute>), null);
            // With no stored value, the helper still fills in a Value that is not blank.
            Assert.False(string.IsNullOrWhiteSpace(unset.Value));
        }

        [Fact]
        public void FlagsArgumentChecksEachSetFlag()
        {
            var argument = Parse(typeof(AutoPayType), "2");

            Assert.True(argument.IsFlags);
            Assert.Equal(new[] { "2" }, argument.Checkboxes.Where(c => c.Selected).Select(c => c.Value));
            // An empty flags value is read as "0", no flag set.
            Assert.Equal("0", Parse(typeof(AutoPayType), "").Value);
        }

        [Fact]
        public void Base64ArgumentIsStoredEncodedAndOtherFormsAsTheyAre()
        {
            var argument = new UtilityOverrideArgument { Type = typeof(UtilityOverrideArgumentBase64) };
            argument.SetValue("G-1|G-2");
            // The value is returned as the Base64 of its UTF-8 bytes.
            Assert.Equal("G-1|G-2", Encoding.UTF8.GetString(Convert.FromBase64String(argument.GetEncodedValue())));

            var csv = new UtilityOverrideArgument { Type = typeof(UtilityOverrideArgumentCsv<UsageInterval>) };
            csv.SetValue("5", "6");
            // Several values passed to SetValue are joined with commas, in the order given.
            Assert.Equal("5,6", csv.GetEncodedValue());
        }
    }
}
