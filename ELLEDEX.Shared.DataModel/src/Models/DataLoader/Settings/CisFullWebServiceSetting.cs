/*
 * Settings for a full CIS web service load: the standard web service setting plus one optional
 * date-and-time format string, which its description says falls back to the base DateFormat when
 * omitted.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [DisplayAttribute(Name = "CIS Full Web Service Setting")]
    public class CisFullWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        [DisplayAttribute(Name = "Date And Time Format", Description = "Provides a setting for fields that require a date and Time, like meter config start dates). If omitted, the base \"DateFormat\" setting should be applied.")]
        public string DateAndTimeFormat { get; set; }
    }
}
