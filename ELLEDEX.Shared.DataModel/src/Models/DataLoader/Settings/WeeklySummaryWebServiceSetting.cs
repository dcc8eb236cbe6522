/*
 * Standard web service settings plus the weekday on which a weekly summary is sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class WeeklySummaryWebServiceSetting<T> : StandardWebServiceSetting<T> where T : ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts.IMappable<T>, new()
    {
        public DayOfWeek DayToSend { get; set; }
    }
}
