using System.Collections.Generic;
using System.Linq;
using Mobile.ViewModels.Base;

namespace Mobile.Validations
{
    /// <summary>
    /// A value with its rules. Validate runs every rule and keeps the messages of those that fail.
    /// </summary>
    public class ValidatableObject<T> : ExtendedBindableObject
    {
        public List<IValidationRule<T>> Validations { get; } = new List<IValidationRule<T>>();

        public List<string> Errors
        {
            get => Get<List<string>>(new List<string>());
            set => Set(value);
        }

        public T Value
        {
            get => Get<T>();
            set => Set(value);
        }

        public bool IsValid
        {
            get => Get<bool>(true);
            set => Set(value);
        }

        public bool Validate()
        {
            Errors = Validations.Where(v => !v.Check(Value)).Select(v => v.ValidationMessage).ToList();
            IsValid = !Errors.Any();

            return IsValid;
        }

        /// <summary>
        /// Empties the value and forgets earlier messages.
        /// </summary>
        public void Reset()
        {
            Value = default;
            Errors = new List<string>();
            IsValid = true;
        }
    }
}
