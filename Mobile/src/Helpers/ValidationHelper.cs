/*
 * Each public Validate overload collects one field's failures into a fresh list and hands that
 * list to Report. The failures come either from DataAnnotations attributes found by reflection on
 * named properties, or from ExpressionValidation rules the caller has already worked out. Report
 * appends them to the caller's shared results list and sets the target's text property to the
 * first message, or to null when the field passes. A caller can pass one results list through
 * several calls to gather every field's failures, while each text property shows only its own
 * field's first error.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Mobile.Helpers
{
    /// <summary>
    /// Checks one field against the DataAnnotations attributes of the named properties (the page
    /// view model's and the process model's), adds the failures to results and writes the first
    /// failure's message, or null, into the named validation text property.
    /// </summary>
    public static class ValidationHelper
    {
        /// <summary>
        /// Both checks write into one list with the view model's check first, so a view model
        /// failure decides the shown message when both sides fail.
        /// </summary>
        public static bool Validate(List<ValidationResult> results, object viewModelValue, object viewModel, string viewModelPropertyName,
            object modelValue, object model, string modelPropertyName, object validationTarget, string validationPropertyName)
        {
            var fieldResults = new List<ValidationResult>();
            ValidateProperty(fieldResults, viewModelValue, viewModel, viewModelPropertyName);
            ValidateProperty(fieldResults, modelValue, model, modelPropertyName);
            return Report(results, fieldResults, validationTarget, validationPropertyName);
        }

        /// <summary>
        /// Checks one value against the attributes of both named properties, by passing it as both
        /// values to the overload above.
        /// </summary>
        public static bool Validate(List<ValidationResult> results, object value, object viewModel, string viewModelPropertyName,
            object model, string modelPropertyName, object validationTarget, string validationPropertyName)
        {
            return Validate(results, value, viewModel, viewModelPropertyName, value, model, modelPropertyName, validationTarget, validationPropertyName);
        }

        /// <summary>
        /// Checks only the model's attributes.
        /// </summary>
        public static bool Validate(List<ValidationResult> results, object value, object model, string modelPropertyName,
            object validationTarget, string validationPropertyName)
        {
            var fieldResults = new List<ValidationResult>();
            ValidateProperty(fieldResults, value, model, modelPropertyName);
            return Report(results, fieldResults, validationTarget, validationPropertyName);
        }

        /// <summary>
        /// Only rules whose IsValid is false become results, in the given order; an empty sequence
        /// clears the message and returns true.
        /// </summary>
        public static bool Validate(List<ValidationResult> results, IEnumerable<ExpressionValidation> validations,
            object validationTarget, string validationPropertyName)
        {
            var fieldResults = validations
                .Where(x => !x.IsValid)
                .Select(x => new ValidationResult(x.ErrorMessage, x.MemberNames))
                .ToList();
            return Report(results, fieldResults, validationTarget, validationPropertyName);
        }

        private static void ValidateProperty(List<ValidationResult> results, object value, object instance, string propertyName)
        {
            // GetRuntimeProperty finds public properties, including inherited ones; a null
            // instance or an unknown name adds no failures, so that side passes.
            var property = instance?.GetType().GetRuntimeProperty(propertyName);
            if (property == null)
                return;

            // DisplayName uses the Display attribute's name when there is one, so messages that
            // embed the field name show it instead of the property name.
            var context = new ValidationContext(instance)
            {
                MemberName = propertyName,
                DisplayName = property.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? propertyName
            };
            // The passed value is checked, not what the property holds now, so an entry can be
            // checked before it is written back.
            Validator.TryValidateValue(value, context, results, property.GetCustomAttributes<ValidationAttribute>());
        }

        private static bool Report(List<ValidationResult> results, List<ValidationResult> fieldResults, object validationTarget, string validationPropertyName)
        {
            results.AddRange(fieldResults);
            // A null target or an unknown property name skips the write; the property has to
            // accept a string or null.
            validationTarget?.GetType().GetRuntimeProperty(validationPropertyName)?.SetValue(validationTarget, fieldResults.FirstOrDefault()?.ErrorMessage);
            return !fieldResults.Any();
        }
    }
}
