/*
 * Holds the header text of the payment arrangement pages, whether their step counter shows, and
 * its "step of total" text, all set once by the constructor.
 */
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.PayArrange.Controls
{
    /// <summary>
    /// The heading of the payment arrangement pages and, when shown, their step counter.
    /// </summary>
    public class PayArrangeProgressBarViewModel : ExtendedBindableObject
    {
        public string HeaderDisplayText { get => Get<string>(); set => Set(value); }

        public bool ProgressBarIsVisible { get => Get(defaultValue: false); set => Set(value); }
        public string ProgressDisplayText { get => Get<string>(); set => Set(value); }

        public PayArrangeProgressBarViewModel(string headerText = null, bool showProgressBar = true, int progressBarStep = 0, int progressBarTotalSteps = 0)
        {
            HeaderDisplayText = headerText;
            ProgressBarIsVisible = showProgressBar;
            // The text is built even when the counter is hidden. Step 2 of 5 gives "2 of 5"; the
            // defaults give "0 of 0".
            ProgressDisplayText = string.Format("{0} of {1}", progressBarStep, progressBarTotalSteps);
        }
    }
}
