using System;
using System.Collections.Generic;
using System.Text;
using ELLEDEX.Shared.DataModel.Contracts.Utility;

namespace ELLEDEX.Shared.DataModel.Models.Utility
{
    /// <summary>
    /// One argument of a utility override: its declared Type, description and value, and the
    /// form-control data that UtilityOverrideArgumentHelper fills in from the Type.
    /// </summary>
    public class UtilityOverrideArgument : IUtilityOverrideArgument
    {
        public Type Type { get; set; }
        public string Description { get; set; }
        public bool Required { get; set; }
        public string Value { get; set; }
        public List<(string, string)> SelectListItems { get; set; }
        public List<UtilityOverrideArgument> ChildArguments { get; set; }

        public bool IsToggle { get; set; }
        public bool ToggleValue { get; set; }
        public bool IsFlags { get; set; }
        public List<Checkbox> Checkboxes { get; set; }
        public List<OrderedListItem> OrderedListItems { get; set; }

        /// <summary>
        /// Several values, such as the checked boxes of a CSV or ordered-list argument, are joined
        /// with commas; no values gives null.
        /// </summary>
        public void SetValue(params string[] values)
        {
            Value = values == null || values.Length == 0 ? null : String.Join(",", values);
        }

        /// <summary>
        /// A UtilityOverrideArgumentBase64 argument is stored as the Base64 of its UTF-8 text, so
        /// that the pipes and tildes that separate arguments may stand in it; any other Type is
        /// stored as it is.
        /// </summary>
        public string GetEncodedValue()
        {
            if (Type == typeof(UtilityOverrideArgumentBase64) && Value != null)
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(Value));

            return Value;
        }

        public class Checkbox
        {
            public string Text { get; set; }
            public string Value { get; set; }
            public bool Selected { get; set; }
        }

        public class OrderedListItem
        {
            public string Text { get; set; }
            public string Value { get; set; }
        }
    }
}
