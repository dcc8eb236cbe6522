using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELLEDEX.Globalization.Resources;

namespace Mobile.Validations
{
    /// <summary>
    /// The problems found by a form's validation, one exception each.
    /// </summary>
    public class ValidateResult
    {
        /// <summary>
        /// At most this many problems are listed by BuildMessage.
        /// </summary>
        public const int IssueLimit = 5;

        public List<Exception> Exceptions { get; set; } = new List<Exception>();

        public bool IsValid()
        {
            return !Exceptions.Any();
        }

        /// <summary>
        /// Adds a problem with the named field.
        /// </summary>
        public void Add(string message, string memberName)
        {
            var exception = new Exception(message);
            exception.Data[nameof(memberName)] = memberName;
            Exceptions.Add(exception);
        }

        /// <summary>
        /// The first problem's message for the named field, else null.
        /// </summary>
        public string ValidationMessageFor(string memberName)
        {
            return Exceptions.FirstOrDefault(e => Equals(e.Data[nameof(memberName)], memberName))?.Message;
        }

        /// <summary>
        /// A heading line, then one line per problem; past IssueLimit a closing line says only the
        /// first ones are shown.
        /// </summary>
        public string BuildMessage()
        {
            var message = new StringBuilder();
            message.AppendLine(Resource.Mobile_ValidateResult_FirstLine);

            foreach (var exception in Exceptions.Take(IssueLimit))
            {
                message.AppendLine(exception.Message);
            }

            if (Exceptions.Count > IssueLimit)
            {
                message.AppendLine(string.Format(Resource.Mobile_ValidateResult_IssueLimit, IssueLimit));
            }

            return message.ToString().TrimEnd();
        }
    }
}
