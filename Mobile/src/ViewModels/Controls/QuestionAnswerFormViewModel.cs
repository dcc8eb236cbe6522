/*
 * Drives the input control for one question. The constructor keeps the question item, and
 * BuildForm picks a builder by QuestionType that seeds that control from MostRecentAnswer, then
 * calls UpdateDisplay to show and enable only that control. GetAnswer reads the same control back
 * as a string. Validate flags a blank answer and sets the error properties, and HasChanged
 * compares the answer with MostRecentAnswer. All bindable values go through the base Get/Set
 * store, so setters raise PropertyChanged only when a value differs.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;
using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.Models.PropertyInfo;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Mobile.Validations;
using System.Windows.Input;
using System.Threading.Tasks;

namespace Mobile.ViewModels.Controls
{
    public class QuestionAnswerFormViewModel : Base.ExtendedBindableObject
    {
        /// <summary>
        /// Holds the constructor argument only when it is a QuestionItem, otherwise null. It is not
        /// reassigned after construction.
        /// </summary>
        public QuestionItem QuestionItem { get; private set; }

        /// <summary>
        /// Prefix and suffix visibility is derived in BuildForm from whether the matching text is
        /// blank.
        /// </summary>
        public string Prefix_Text { get { return Get<string>(); } set { Set(value); } }
        public bool Prefix_IsVisible { get { return Get(false); } set { Set(value); } }
        public string Suffix_Text { get { return Get<string>(); } set { Set(value); } }
        public bool Suffix_IsVisible { get { return Get(false); } set { Set(value); } }

        public bool DropdownPicker_IsVisible { get { return Get(false); } set { Set(value); } }
        public bool DropdownPicker_IsEnabled { get { return Get(false); } set { Set(value); } }
        /// <summary>
        /// Filled in BuildDropdown with a null entry first, followed by the question's choices.
        /// </summary>
        public ObservableCollection<QuestionAnswerChoiceItem> DropdownPicker_ItemsSource { get { return Get<ObservableCollection<QuestionAnswerChoiceItem>>(); } set { Set(value); } }
        public QuestionAnswerChoiceItem DropdownPicker_SelectedItem { get { return Get<QuestionAnswerChoiceItem>(); } set { Set(value); } }
        /// <summary>
        /// Holds "Answer", the choice property the picker shows, which is also the property
        /// GetAnswer reads.
        /// </summary>
        public string DropdownPicker_ItemDisplayBinding { get { return Get<string>(); } set { Set(value); } }

        public bool IntegerEntry_IsVisible { get { return Get(false); } set { Set(value); } }
        public bool IntegerEntry_IsEnabled { get { return Get(false); } set { Set(value); } }
        public string IntegerEntry_Placeholder { get { return Get<string>(); } set { Set(value); } }
        public string IntegerEntry_Text { get { return Get<string>(); } set { Set(value); } }

        public bool TextEntry_IsVisible { get { return Get(false); } set { Set(value); } }
        public bool TextEntry_IsEnabled { get { return Get(false); } set { Set(value); } }
        public string TextEntry_Placeholder { get { return Get<string>(); } set { Set(value); } }
        public string TextEntry_Text { get { return Get<string>(); } set { Set(value); } }

        public bool LongTextEditor_IsVisible { get { return Get(false); } set { Set(value); } }
        public bool LongTextEditor_IsEnabled { get { return Get(false); } set { Set(value); } }
        public string LongTextEditor_Placeholder { get { return Get<string>(); } set { Set(value); } }
        public string LongTextEditor_Text { get { return Get<string>(); } set { Set(value); } }

        public bool DatePicker_IsVisible { get { return Get(false); } set { Set(value); } }
        public bool DatePicker_IsEnabled { get { return Get(false); } set { Set(value); } }
        public DateTime DatePicker_MinimumDate { get { return Get<DateTime>(); } set { Set(value); } }
        public DateTime DatePicker_MaximumDate { get { return Get<DateTime>(); } set { Set(value); } }
        /// <summary>
        /// Null when the most recent answer does not parse as a date, in which case GetAnswer
        /// returns null.
        /// </summary>
        public DateTime? DatePicker_Date { get { return Get<DateTime?>(); } set { Set(value); } }
        /// <summary>
        /// Each read builds a new Command whose handler completes without doing anything.
        /// </summary>
        public ICommand DatePicker_DoneCommand { get { return new Command<DatePicker>(async (item) => await DatePicker_DoneCommandAsync(item)); } }
        private Task DatePicker_DoneCommandAsync(DatePicker datePicker)
        {
            return Task.CompletedTask;
        }

        /* Validation Error */
        public bool ValidationError_IsVisible { get { return Get(false); } set { Set(value); } }
        public string ValidationError_Text { get { return Get<string>(); } set { Set(value); } }

        public QuestionAnswerFormViewModel(IQuestionItem questionItem)
        {
            QuestionItem = questionItem as QuestionItem;

            BuildForm();
        }

        /// <summary>
        /// Clears the error first, so an answer that is now filled in hides an earlier message. A
        /// null, empty or whitespace answer adds one exception and shows the error; otherwise the
        /// result holds no exceptions.
        /// </summary>
        public ValidateResult Validate()
        {
            var results = new ValidateResult();

            ValidationError_IsVisible = false;
            ValidationError_Text = null;

            var answer = GetAnswer();

            if (string.IsNullOrWhiteSpace(answer))
            {
                // The prompt quotes at most the first 25 characters of the question text. A
                // 40-character question gives 25 characters, and a 10-character one gives all 10.
                results.Exceptions.Add(new Exception(string.Format(ELLEDEX.Globalization.Resources.Resource.Mobile_QuestionAnswerFormViewModel_ValidationError_AnswerRequired_PromptText_Format, QuestionItem?.QuestionText?.Substring(0, Math.Min(25, QuestionItem.QuestionText.Length)))));
                ValidationError_IsVisible = true;
                // Dropdowns get their own message text, and every other type shares the default
                // one.
                ValidationError_Text = QuestionItem.QuestionType == ELLEDEX.Shared.DataModel.Enumerations.QuestionType.Dropdown ? ELLEDEX.Globalization.Resources.Resource.Mobile_QuestionAnswerFormViewModel_ValidationError_AnswerRequired_ValidationText_Dropdown : ELLEDEX.Globalization.Resources.Resource.Mobile_QuestionAnswerFormViewModel_ValidationError_AnswerRequired_ValidationText_Default;
            }

            return results;
        }

        private void BuildForm()
        {
            Prefix_Text = QuestionItem.Prefix;
            Prefix_IsVisible = !string.IsNullOrWhiteSpace(QuestionItem.Prefix);
            Suffix_Text = QuestionItem.Suffix;
            Suffix_IsVisible = !string.IsNullOrWhiteSpace(QuestionItem.Suffix);

            /* QuestionType */
            switch (QuestionItem.QuestionType)
            {
                // Each case seeds one control. Types not listed get no builder and no
                // UpdateDisplay call, so every visibility flag keeps its Get(false) default and
                // GetAnswer returns null.
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.Dropdown:
                    BuildDropdown();
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.IntegerEntry:
                    BuildIntegerEntry();
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.TextEntry:
                    BuildTextEditor();
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.LongTextEntry:
                    BuildLongTextEditor();
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.DateEntry:
                    BuildDatePicker();
                    break;
            }
        }

        private void BuildDropdown()
        {
            var mostRecentAnswer = QuestionItem.MostRecentAnswer;
            // A null choice list becomes empty, and any entry that is not a
            // QuestionAnswerChoiceItem becomes null through the as cast.
            var answers = QuestionItem.QuestionAnswerChoices?.Select(x => x as QuestionAnswerChoiceItem).ToList() ?? new List<QuestionAnswerChoiceItem>();
            var groupAnswers = new List<QuestionAnswerChoiceItem>();

            groupAnswers.Add(null); // Placeholder, force empty first
            groupAnswers.AddRange(answers);

            DropdownPicker_ItemDisplayBinding = "Answer";
            DropdownPicker_ItemsSource = new ObservableCollection<QuestionAnswerChoiceItem>(groupAnswers);
            // Picks the first entry matching the previous answer. An empty or null previous answer
            // selects the leading null entry. With "Yes" and choices "No" and "Yes", the "Yes"
            // item is selected, and with no match the selection is null.
            DropdownPicker_SelectedItem = groupAnswers?.Where(x => (x == null && string.IsNullOrEmpty(mostRecentAnswer)) || x?.Answer == mostRecentAnswer)?.FirstOrDefault();

            UpdateDisplay();
        }

        private void BuildIntegerEntry()
        {
            var mostRecentAnswer = QuestionItem.MostRecentAnswer;
            // The previous answer is shown as stored text; nothing here checks that it is an
            // integer.
            IntegerEntry_Text = mostRecentAnswer;

            UpdateDisplay();
        }

        private void BuildTextEditor()
        {
            var mostRecentAnswer = QuestionItem.MostRecentAnswer;
            TextEntry_Text = mostRecentAnswer;

            UpdateDisplay();
        }

        private void BuildLongTextEditor()
        {
            var mostRecentAnswer = QuestionItem.MostRecentAnswer;
            LongTextEditor_Text = mostRecentAnswer;

            UpdateDisplay();
        }

        private void BuildDatePicker()
        {
            var mostRecentAnswer = QuestionItem.MostRecentAnswer;

            // The picker range spans every DateTime value, so no date falls outside it.
            DatePicker_MinimumDate = DateTime.MinValue;
            DatePicker_MaximumDate = DateTime.MaxValue;

            // TryParse uses the current culture's rules. A null or unparsable answer leaves the
            // date empty.
            if (DateTime.TryParse(mostRecentAnswer, out DateTime test))
                DatePicker_Date = test;
            else
                DatePicker_Date = null;

            UpdateDisplay();
        }

        /// <summary>
        /// Clearing every flag first leaves at most one control visible and enabled.
        /// </summary>
        private void UpdateDisplay()
        {
            DropdownPicker_IsVisible = false;
            DropdownPicker_IsEnabled = false;
            IntegerEntry_IsVisible = false;
            IntegerEntry_IsEnabled = false;
            TextEntry_IsVisible = false;
            TextEntry_IsEnabled = false;
            LongTextEditor_IsVisible = false;
            LongTextEditor_IsEnabled = false;
            DatePicker_IsVisible = false;
            DatePicker_IsEnabled = false;

            /* QuestionType */
            switch (QuestionItem.QuestionType)
            {
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.Dropdown:
                    DropdownPicker_IsVisible = true;
                    DropdownPicker_IsEnabled = true;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.IntegerEntry:
                    IntegerEntry_IsVisible = true;
                    IntegerEntry_IsEnabled = true;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.TextEntry:
                    TextEntry_IsVisible = true;
                    TextEntry_IsEnabled = true;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.LongTextEntry:
                    LongTextEditor_IsVisible = true;
                    LongTextEditor_IsEnabled = true;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.DateEntry:
                    DatePicker_IsVisible = true;
                    DatePicker_IsEnabled = true;
                    break;
            }
        }

        /// <summary>
        /// Reads the value from the control that matches QuestionType. A dropdown left on the null
        /// entry, an empty date or an unhandled type gives null.
        /// </summary>
        public string GetAnswer()
        {
            string answer = null;

            switch (QuestionItem.QuestionType)
            {
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.Dropdown:
                    answer = DropdownPicker_SelectedItem?.Answer;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.IntegerEntry:
                    answer = IntegerEntry_Text;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.TextEntry:
                    answer = TextEntry_Text;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.LongTextEntry:
                    answer = LongTextEditor_Text;
                    break;
                case ELLEDEX.Shared.DataModel.Enumerations.QuestionType.DateEntry:
                    // Dates are written in year-month-day form with no time part, whatever time
                    // the picker value carries.
                    answer = DatePicker_Date?.ToString("yyyy-MM-dd");
                    break;
            }

            return answer;
        }

        /// <summary>
        /// Uses an ordinal string comparison with MostRecentAnswer. A previous date stored with a
        /// time part differs from the formatted answer, and an empty previous answer differs from
        /// the null that the dropdown's null entry gives.
        /// </summary>
        public bool HasChanged()
        {
            var answer = GetAnswer();

            return answer != QuestionItem.MostRecentAnswer;
        }
    }
}
