using System.Collections.Generic;

namespace Mobile.Validations
{
    /// <summary>
    /// Passes when the value equals the other object's value at the time of the check.
    /// </summary>
    public class IsEqualToOtherProperty<T> : IValidationRule<T>
    {
        private readonly ValidatableObject<T> _other;

        public IsEqualToOtherProperty(ValidatableObject<T> other, string validationMessage)
        {
            _other = other;
            ValidationMessage = validationMessage;
        }

        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return EqualityComparer<T>.Default.Equals(value, _other.Value);
        }
    }
}
