/*
 * Names a card payment type and derives its image file name from the identifier.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
	public class CreditCardPaymentType
	{
		public CreditCardPaymentType(string name, string identifier)
		{
			Name = name;
			Identifier = identifier;
		}

		public string Name { get; set; }

		public string Identifier { get; set; }

		/// <summary>
		/// Identifier "ABC" gives "pm_abc.png"; a null Identifier throws.
		/// </summary>
		public string CardImage => "pm_" + Identifier.ToLower() + ".png";
	}
}
