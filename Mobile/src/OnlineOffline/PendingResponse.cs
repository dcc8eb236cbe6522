using System;
using SQLite;

namespace Mobile.OnlineOffline
{
    /// <summary>
    /// A response made while offline, kept until it is posted: the address and the JSON body.
    /// </summary>
    public class PendingResponse
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Url { get; set; }

        public string Json { get; set; }

        public DateTime CreatedUtc { get; set; }
    }
}
