/*
 * Reports whether saving question set answers succeeded, with error text otherwise.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;

namespace Mobile.Models.PropertyInfo
{
    public class UpdateQuestionSetResponse : IUpdateQuestionSetResponse
    {
        public bool Success { get; set; }

        public string ErrorMessage { get; set; }
    }
}
