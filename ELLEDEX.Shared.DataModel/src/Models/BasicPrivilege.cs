/*
 * Holds a privilege by its name alone; it has no id.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicPrivilege
    {
        public string Name { get; set; }
    }
}
