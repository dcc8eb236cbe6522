/*
 * A mutable bag that carries the notification type, the account and bill type chip options, the
 * existing and selected settings, and the chosen meter. It also carries the comparison options and
 * threshold, and the recipients already on the alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Notification;
using Mobile.ViewModels;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// The choices made on an alert's details page, handed on to the recipients page.
    /// </summary>
    public class AlertNavigationProperties
    {
        public NotificationType NotificationType { get; set; }
        public ObservableCollection<AccountSelectOption> AccountSelectOptions { get; set; }
        public ObservableCollection<BillTypeAlertOption> BillAlertTypeOptions { get; set; }
        public ObservableCollection<CommunicationSetting> CurrentSettings { get; set; }
        public CommunicationSetting SelectedAlert { get; set; }
        public int? AlertToEditId { get; set; }
        public Meter SelectedMeter { get; set; }
        public ServiceTypeComparisonOption ServiceTypeComparisonOption { get; set; }
        public IntervalComparisonOption IntervalComparisonOption { get; set; }
        public UsageTypeComparisonOption UsageTypeComparisonOption { get; set; }
        public ThresholdComparisonOption ThresholdComparisonOption { get; set; }
        /// <summary>
        /// ThresholdValue is a plain double, so it reads zero when nothing has set it.
        /// </summary>
        public double ThresholdValue { get; set; }
        public List<CommunicationSettingRecipient> ExistingRecipients { get; set; }
        public string SubmitButtonTitle { get; set; }
        /// <summary>
        /// An awaitable submit handler that receives the recipients page's view model;
        /// SubmitButtonTitle carries the button's text alongside it.
        /// </summary>
        public Func<AlertRecipientsViewModel, Task> OnSubmitTapped { get; set; }
    }
}
