/*
 * Holds an email validation pattern as a constant string, paired with the message shown when input
 * fails to match it.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public static class GlobalRegex
    {
        public const string EmailValidationRegEx =
            @"^[\w!#$%&'*+\-/=?\^_`{|}~]+(\.[\w!#$%&'*+\-/=?\^_`{|}~]+)*@(([\w]+([-\w]*[\w]+)?\.)+[a-zA-Z]+)$";
        public const string EmailValidationFailText = "Please enter a valid email address.";
    }
}
