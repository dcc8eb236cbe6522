using Mobile.ViewModels.Base;
using Mobile.ViewModels.Controls;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One question of a question set: its text and the form that takes its answer.
    /// </summary>
    public class QuestionSetItemViewModel : ExtendedBindableObject
    {
        public string QuestionText { get => Get<string>(); set => Set(value); }

        public QuestionAnswerFormViewModel QuestionAnswerFormVm { get => Get<QuestionAnswerFormViewModel>(); set => Set(value); }
    }
}
