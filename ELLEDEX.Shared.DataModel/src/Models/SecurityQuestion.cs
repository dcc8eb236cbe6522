/*
 * Serializable pair of a question and its answer, both plain strings.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class SecurityQuestion
    {
        public string Question { get; set; }
        public string Answer { get; set; }
    }
}
