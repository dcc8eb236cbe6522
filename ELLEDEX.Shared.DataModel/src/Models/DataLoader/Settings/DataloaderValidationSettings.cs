/*
 * Lists, as an array of process type values, which data loader processes get validated, on a model
 * marked IReflectiveModel.
 */
using System.ComponentModel.DataAnnotations;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class DataloaderValidationSettings : IReflectiveModel
    {
        [DisplayAttribute(Name = "Processes To Validate")]
        public DataloaderValidationProcessType[] ValidationConditions { get; set; }        
    }
}
