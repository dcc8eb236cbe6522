/*
 * Settings for the CIS DbSync LandisGyr web service load: the standard web service setting plus
 * one list of account status values, which its Display description says selects the accounts to
 * load.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [DisplayAttribute(Name = "Cis DbSync LandisGyr Web Service Setting")]
    public class CisDBSyncLandisGyrWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        [DisplayAttribute(Name = "Account Status", Description = "List of account status to load.")]
        public string[] AccountStatus { get; set; }
    }
}
