using System;
using SQLite;

namespace Mobile.OnlineOffline
{
    /// <summary>
    /// A survey kept for answering offline: its address and the content last fetched from it.
    /// </summary>
    public class Survey
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Url { get; set; }

        public string Content { get; set; }

        public DateTime? RefreshedUtc { get; set; }
    }
}
