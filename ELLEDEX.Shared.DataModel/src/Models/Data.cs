/*
 * Serializable wrapper that carries one JSON payload as an unparsed string.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class Data
    {
        public string jsonString { get; set; }
    }
}
