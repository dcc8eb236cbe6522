/*
 * Prepay balance threshold: a decimal amount checked by data annotations, rendered as an HTML
 * sentence, and flagged as account-managed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// PrepayThresholdDetails
    /// </summary>
    [Serializable]
    public class PrePayThresholdDetails : ThresholdDetails
    {
        /// <summary>
        /// Range allows 1 to 10000 and the pattern allows up to five integer digits with at most
        /// two decimals, so 12.345 fails.
        /// </summary>
        [Required(ErrorMessage = "You must specify a threshold value")]
        [Range(1, 10000, ErrorMessage = "You must specify a threshold value between 1 and 10000")]
        [RegularExpression(@"^[0-9]{1,5}(\.[0-9]{1,2})?$", ErrorMessage = "Please enter a valid amount.")]
        public decimal Value { get; set; }

        #region Overrides
        public override string ToString()
        {
            // The dollar sign before {Value} is literal text; Create(25) gives "falls below
            // <strong>$25</strong>".
            return $"when <strong>Pay as you go balance</strong> falls below <strong>${Value}</strong>";
        }
        #endregion

        public static PrePayThresholdDetails Create(int value)
        {
            return new PrePayThresholdDetails
            {
                ThresholdType = Enumerations.ThresholdType.Prepay,
                Value = value
            };
        }

        public override bool AccountManaged => true;
    }
}
