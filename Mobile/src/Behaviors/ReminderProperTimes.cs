/*
 * Holds seven lists of times of day for a behavior attached to a TimePicker, one list per weekday
 * from Monday to Sunday, each starting empty.
 */
using System;
using Mobile.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration.TizenSpecific;
using Xamarin.Forms.PlatformConfiguration;
using System.Collections.Generic;
using Syncfusion.SfChart.XForms;
using System.Collections;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.ListView.XForms;
using System.Collections.ObjectModel;

namespace Mobile.Behaviors
{
	public class ReminderProperTimes : Behavior<TimePicker>
	{

		/// <summary>
		/// Each list starts as an empty ObservableCollection, so it is not null unless a caller
		/// assigns null. The public setter lets XAML or code swap in any IList&lt;TimeSpan&gt;.
		/// </summary>
		public IList<TimeSpan> MondayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> TuesdayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> WednesdayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> ThursdayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> FridayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> SaturdayTimes { get; set; } = new ObservableCollection<TimeSpan>();
		public IList<TimeSpan> SundayTimes { get; set; } = new ObservableCollection<TimeSpan>();
	}
}
