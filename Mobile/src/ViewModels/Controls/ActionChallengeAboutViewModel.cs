/*
 * Holds what the about section of an action challenge shows and turns a learn-more tap into a call
 * to the owner's callback with the challenge item. The constructor fills each value, derives image
 * visibility from the URL and keeps the callback for the command.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Controls
{
    /// <summary>
    /// The about section of an action challenge (ActionChallengeAbout): its image, its text and the
    /// learn-more button, whose tap hands the challenge to the callback given at construction.
    /// </summary>
    public class ActionChallengeAboutViewModel : ExtendedBindableObject
    {
        readonly Func<IActionChallengeItem, Task> _learnMoreTapped;

        public ActionChallengeAboutViewModel(IActionChallengeItem actionChallengeItem, string imageUrl, string bodyText, bool learnMoreIsVisible, Func<IActionChallengeItem, Task> learnMoreTapped)
        {
            ActionChallengeItem = actionChallengeItem;
            ImageUrl = imageUrl;
            // A null or empty URL hides the image; any other string, whitespace included, shows
            // it.
            ImageUrlIsVisible = !string.IsNullOrEmpty(imageUrl);
            BodyText = bodyText;
            LearnMoreIsVisible = learnMoreIsVisible;
            _learnMoreTapped = learnMoreTapped;
        }

        public IActionChallengeItem ActionChallengeItem { get; }

        public string ImageUrl { get => Get<string>(); set => Set(value); }

        public bool ImageUrlIsVisible { get => Get(false); set => Set(value); }

        public string BodyText { get => Get<string>(); set => Set(value); }

        public bool LearnMoreIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// A new command is built on each read; with no callback, `??` supplies a completed task so
        /// the await never gets null.
        /// </summary>
        public ICommand LearnMoreButtonCommand => new Command(async () => await (_learnMoreTapped?.Invoke(ActionChallengeItem) ?? Task.CompletedTask));
    }
}
