namespace Mobile.Models.Authorization
{
    public class UsernameResponse
    {
        /// <summary>
        /// True when the old address still receives notifications, so the app offers to move them.
        /// </summary>
        public bool OfferToUpdateNotifications { get; set; }
    }
}
