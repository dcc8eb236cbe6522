/*
 * Describes one question (type, text, prefix, suffix and latest answer) and its answer choices.
 * Json.NET supplies the choices through the constructor as concrete items.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Property;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.PropertyInfo
{
    public class QuestionItem : IQuestionItem
    {
        [JsonConstructor]
        public QuestionItem(QuestionAnswerChoiceItem[] questionAnswerChoices)
        {
            // A null or absent choices array becomes an empty array, so callers can iterate
            // QuestionAnswerChoices without a null check.
            IQuestionAnswerChoiceItem[] _choices = questionAnswerChoices ?? System.Array.Empty<QuestionAnswerChoiceItem>();

            QuestionAnswerChoices = _choices;
        }

        public int QuestionId { get; set; }

        public QuestionType QuestionType { get; set; }

        public string MostRecentAnswer { get; set; }

        public string QuestionText { get; set; }

        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public IQuestionAnswerChoiceItem[] QuestionAnswerChoices { get; set; }
    }
}
