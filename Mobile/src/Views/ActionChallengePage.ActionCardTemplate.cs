/*
 * Builds the item template for the page's action cards: each card is a front pane of image,
 * points, title, repeat info, description and action buttons, plus a separate flip-back button.
 * Every control binds by property name to an item view model, so the shown content and which
 * buttons appear follow that model's state.
 */
#pragma warning disable 1591

using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.Views {
	public partial class ActionChallengePage : global::Xamarin.Forms.ContentPage {

		private static DataTemplate CreateActionItemTemplate() {
			// The factory runs once for each cell that is created, so every card gets its own
			// controls. The bindings resolve against whatever item is set as that cell's binding
			// context.
			return new DataTemplate(() => {
				var frontPane = new StackLayout();
				// Hiding this one pane hides every front control at once, whatever their own
				// visibility bindings say.
				frontPane.SetBinding(VisualElement.IsVisibleProperty, nameof(ActionItemViewModel.IsFrontVisible));

				var image = new Image();
				image.SetBinding(Image.SourceProperty, nameof(ActionItemViewModel.ImagePath));
				frontPane.Children.Add(image);

				var pointsLabel = new Label();
				pointsLabel.SetBinding(Label.TextProperty, nameof(ActionItemViewModel.Points));
				frontPane.Children.Add(pointsLabel);

				var pointsCaptionLabel = new Label();
				pointsCaptionLabel.SetBinding(Label.TextProperty, nameof(ActionItemViewModel.PointsLabel));
				frontPane.Children.Add(pointsCaptionLabel);

				var titleLabel = new Label();
				titleLabel.SetBinding(Label.TextProperty, nameof(ActionItemViewModel.Title));
				frontPane.Children.Add(titleLabel);

				var repeatableIcon = new Image();
				repeatableIcon.SetBinding(Image.SourceProperty, nameof(ActionItemViewModel.RepeatableIcon));
				frontPane.Children.Add(repeatableIcon);

				var repeatableLabel = new Label();
				repeatableLabel.SetBinding(Label.TextProperty, nameof(ActionItemViewModel.RepeatableText));
				frontPane.Children.Add(repeatableLabel);

				var descriptionLabel = new Label();
				descriptionLabel.SetBinding(Label.TextProperty, nameof(ActionItemViewModel.DescriptionFront));
				frontPane.Children.Add(descriptionLabel);

				// The favorite, complete and view-response buttons each have their own visibility
				// property, so a card can show any mix of them. The link button is always shown.
				var favoriteButton = new Button();
				favoriteButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ActionItemViewModel.FavoriteButtonIsVisible));
				favoriteButton.SetBinding(Button.TextColorProperty, nameof(ActionItemViewModel.FavoriteIconColor));
				favoriteButton.SetBinding(Button.CommandProperty, nameof(ActionItemViewModel.FavoriteActionCommand));
				frontPane.Children.Add(favoriteButton);

				var linkButton = new Button();
				linkButton.SetBinding(Button.TextProperty, nameof(ActionItemViewModel.LinkButtonText));
				linkButton.SetBinding(Button.CommandProperty, nameof(ActionItemViewModel.ActionMoreButtonCommand));
				frontPane.Children.Add(linkButton);

				var completeButton = new Button();
				completeButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ActionItemViewModel.CompleteButtonIsVisible));
				completeButton.SetBinding(Button.CommandProperty, nameof(ActionItemViewModel.CompleteActionCommand));
				frontPane.Children.Add(completeButton);

				var viewResponseButton = new Button();
				viewResponseButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ActionItemViewModel.ViewResponseButtonIsVisible));
				viewResponseButton.SetBinding(Button.CommandProperty, nameof(ActionItemViewModel.ViewResponseButtonCommand));
				frontPane.Children.Add(viewResponseButton);

				// This button is not added to the front pane, so it stays visible when
				// IsFrontVisible is false.
				var flipBackButton = new Button();
				flipBackButton.SetBinding(VisualElement.IsVisibleProperty, nameof(ActionItemViewModel.FlipBackButtonIsVisible));
				flipBackButton.SetBinding(Button.CommandProperty, nameof(ActionItemViewModel.ActionBackPaneButtonCommand));

				// With no rows or columns defined, both children share one cell. The flip-back
				// button is added last, so it is drawn over the front pane.
				var card = new Grid();
				card.Children.Add(frontPane);
				card.Children.Add(flipBackButton);
				// Wrapping the grid in a ViewCell lets this template act as a cell template.
				return new ViewCell { View = card };
			});
		}
	}
}
#pragma warning restore 1591
