/*
 * Holds one alert's already formatted display strings for a history list, plus the raw HTML body;
 * it does no formatting itself. The expand callback is taken at construction and stored with the
 * item.
 */
using System;
using System.Threading.Tasks;
using Mobile.ViewModels.Base;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One sent alert as the alert history lists it; BodyHtml is what opens when it is tapped.
    /// </summary>
    public class AlertHistoryItemViewModel : ExtendedBindableObject
    {
        readonly Func<AlertHistoryItemViewModel, Task> _expandTapped;

        public AlertHistoryItemViewModel(Func<AlertHistoryItemViewModel, Task> expandTapped)
        {
            _expandTapped = expandTapped;
        }

        public string IconCode { get => Get<string>(); set => Set(value); }
        public string ToDisplay { get => Get<string>(); set => Set(value); }
        public string SubjectDisplay { get => Get<string>(); set => Set(value); }
        public string PremiseDisplay { get => Get<string>(); set => Set(value); }
        public string SentDateDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Each visibility flag defaults to false, so the delivery and failure lines stay hidden
        /// until the owner sets them along with their text.
        /// </summary>
        public bool DeliveryDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string DeliveryDisplay { get => Get<string>(); set => Set(value); }
        public bool FailureDisplayIsVisible { get => Get<bool>(); set => Set(value); }
        public string FailureDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// A plain property, not stored through Get and Set.
        /// </summary>
        public string BodyHtml { get; set; }
    }
}
