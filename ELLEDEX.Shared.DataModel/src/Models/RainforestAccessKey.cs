/*
 * Serializable pair of a numeric id and a key string.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class RainforestAccessKey
    {
        public int id { get; set; }
        public string key { get; set; }
    }
}
