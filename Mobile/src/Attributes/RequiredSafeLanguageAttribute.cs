using System.ComponentModel.DataAnnotations;
using ELLEDEX.Globalization.Resources;

namespace Mobile.Attributes
{
    /// <summary>
    /// Required free text that may not carry markup: empty text fails with the required message,
    /// text with '&lt;' or '&gt;' with the safe-language message.
    /// </summary>
    public class RequiredSafeLanguageAttribute : RequiredAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (!base.IsValid(value))
                return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.MemberName });

            if (value is string text && text.IndexOfAny(new[] { '<', '>' }) >= 0)
                return new ValidationResult(Resource.Mobile_RequiredSafeLanguageAttribute_ValidationMessage, new[] { validationContext.MemberName });

            return ValidationResult.Success;
        }
    }
}
