/*
 * Builds the list-row template for causes: each row stacks an image, bold name, description and
 * link text bound to the item's CauseInfo, and tapping the row or the link runs the item's
 * SupportCauseCommand.
 */
using Xamarin.Forms;

namespace Mobile.Views
{
	public partial class ActionChallengePage
	{
		static DataTemplate
		CreateCauseItemTemplate ()
		{
			// The factory runs once per cell created, so each row gets its own views and gesture
			// recognizers.
			return new DataTemplate (() =>
			{
				var causeTap = new TapGestureRecognizer ();
				// Binding paths resolve against the cell's BindingContext, the list item itself.
				causeTap.SetBinding (TapGestureRecognizer.CommandProperty, "SupportCauseCommand");

				var image = new Image { Aspect = Aspect.AspectFill };
				image.SetBinding (Image.SourceProperty, "CauseInfo.ImageUrl");

				var nameLabel = new Label { FontAttributes = FontAttributes.Bold };
				nameLabel.SetBinding (Label.TextProperty, "CauseInfo.Name");

				var descriptionLabel = new Label ();
				descriptionLabel.SetBinding (Label.TextProperty, "CauseInfo.Description");

				var linkTap = new TapGestureRecognizer ();
				var linkLabel = new Label ();
				linkLabel.SetBinding (Label.TextProperty, "CauseInfo.LinkText");
				linkTap.SetBinding (TapGestureRecognizer.CommandProperty, "SupportCauseCommand");
				linkLabel.GestureRecognizers.Add (linkTap);

				var layout = new StackLayout
				{
					Children =
					{
						image,
						nameLabel,
						descriptionLabel,
						linkLabel
					}
				};
				layout.GestureRecognizers.Add (causeTap);

				return new ViewCell { View = layout };
			});
		}
	}
}
