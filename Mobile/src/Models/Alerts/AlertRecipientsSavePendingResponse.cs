using System;
using System.Collections.Generic;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// What saving the pending settings did: whether any was saved, and the failures.
    /// </summary>
    public class AlertRecipientsSavePendingResponse
    {
        public bool ChangesMade { get; set; }

        public List<Exception> Exceptions { get; set; }
    }
}
