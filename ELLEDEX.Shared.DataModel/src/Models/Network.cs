/*
 * Serializable network record with nullable id, parent id and link id, a name and description, and
 * two boolean flags.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class Network
    {
        public int? id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int? parentId { get; set; }
        public int? linkId { get; set; }
        public bool notificationsEnabled { get; set; }
        public bool retail { get; set; }
    }
}
