/*
 * Pairs an optional parent process id with its name.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicParentProcess
    {
        public int? ParentProcessId { get; set; }
        public string ParentProcessName { get; set; }
    }
}
