using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    /// <summary>
    /// This model is used to handle connection to the Rainforest API with the use of the Rainforest AccessKey, which expires after a set number of minutes or requires an updated connection.
    /// </summary>
    public class RainforestTokenConnection
    {
        /// <summary>
        /// Rainforest Access Key from connection call.
        /// </summary>
        public readonly RainforestAccessKey accessKey;

        /// <summary>
        /// Calculated from the created date plus the given number of minutes.
        /// </summary>
        public readonly DateTime ExpiresAt;

        /// <summary>
        /// The main constructor for this class. Must set a RainforestAccessKey, a CreatedDate used for ExpireAt calculation and an interval integer measured in Minutes.
        /// </summary>
        public RainforestTokenConnection(RainforestAccessKey newAccessKey, DateTime createdDate, int expiresInMinutes)
        {
            // Expiry is fixed here and is never recomputed. Example: created 10:00 with 30 minutes
            // expires at 10:30, and a negative value gives a time in the past.
            accessKey = newAccessKey;
            ExpiresAt = createdDate.AddMinutes(expiresInMinutes);
        }
    }
}
