namespace Mobile.Models.Alerts
{
    /// <summary>
    /// An account offered as a chip when an alert is set up.
    /// </summary>
    public class AccountSelectOption
    {
        public string AccountNumber { get; set; }

        public string AccountNumberChoiceChipDescription => AccountNumber;
    }
}
