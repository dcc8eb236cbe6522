/*
 * Validates usage threshold details. A power factor must lie strictly between 0 and 1, and any
 * other usage value must lie strictly inside the int range.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Notification;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class ThresholdValueRangeValidationAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // An object that is not UsageThresholdDetails skips both checks and passes.
            if (validationContext.ObjectInstance is UsageThresholdDetails details)
            {
                // The bounds are exclusive, so 0.5 passes while 0 and 1 fail. The error is tied to
                // the validated member's name.
                if (details.UsageType == UsageType.PowerFactor && !(0 < details.Value && details.Value < 1)) return new ValidationResult(details.UsageType.GetName() +
                    " value must be between 0 and 1.", new[] { validationContext.MemberName });

                // int.MinValue and int.MaxValue themselves fail this check. This error names no
                // member.
                if (details.UsageType != UsageType.PowerFactor && !(int.MinValue < details.Value && details.Value < int.MaxValue)) return new ValidationResult("You must specify a valid integer as a threshold value.");
            }

            return ValidationResult.Success;
        }
    }
}
