/*
 * Settings for the CIS RentaVel web service load: the standard web service setting plus an
 * optional case-sensitive list of accepted client organizations and an optional zero-based field
 * index for the registration code.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{

    [DisplayAttribute(Name = "Cis RentaVel Web Service Settings")]
    public class CisRentaVelWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        [DisplayAttribute(Name = "Client Organizations", Description = "The list is an override for valid client organizations. It is case sensitive. When not present all organizations are accepted.")]
        public List<string> ClientOrganizations { get; set; }

        /// <summary>
        /// Nullable so that "not set" is distinct from index 0, which would pick the first field.
        /// </summary>
        [DisplayAttribute(Name = "Reg Code Index", Description = "Optional, zero based index for field with registration code. When not set or invalid the RegistrationCode will be an empty string.")]
        public int? RegCodeIndex { get; set; }
    }
}
