/*
 * Plain holder of the five text fields of one enrollment entry, with no logic or defaults.
 */
namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    public class Enrollment
     {
         public string AccountNumber { get; set; }
         public string MemberNumber { get; set; }
         public string DeliveryMethod { get; set; }
         public string Contact { get; set; }
         public string ProgramCode { get; set; }
     }
}
