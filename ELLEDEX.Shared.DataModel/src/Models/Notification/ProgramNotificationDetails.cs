/*
 * Serializable settings record holding only the program id, exposed through
 * IProgramNotificationDetails.
 */
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Program
    /// </summary>
    [Serializable]
    public class ProgramNotificationDetails : IProgramNotificationDetails
    {
        public int ProgramId { get; set; }
    }
}
