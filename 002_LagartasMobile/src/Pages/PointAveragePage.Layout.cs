/*
 * Builds the point-average page in code and binds each of its states to view-model properties by
 * name.
 */
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{	
	public partial class PointAveragePage : ContentPage
	{
		private void InitializeComponent()
		{
			Title = "Média por Ponto";

			var positionToolbar = new ToolbarItem { IconImageSource = Images.LogoRalsarex };
			positionToolbar.SetBinding(MenuItem.CommandProperty, "UpdateUserPositionCommand");
			ToolbarItems.Add(positionToolbar);

			var rootGrid = new Grid { RowSpacing = 0 };
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

			var action = new Grid();
			Grid.SetRow(action, 0);
			action.SetBinding(VisualElement.IsVisibleProperty, "HasPontos");
			action.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			action.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

			var actionContainer = new Grid
			{
				Padding = new Thickness(4, 0, 0, 0),
				RowSpacing = 0
			};
			Grid.SetColumn(actionContainer, 0);
			actionContainer.SetBinding(VisualElement.IsVisibleProperty, "SelectAllVisibility");
			actionContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			actionContainer.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var checkCircle = new CircleView
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 25d,
				WidthRequest = 25d,
				Color = Color.Gray
			};
			Grid.SetColumn(checkCircle, 0);
			actionContainer.Children.Add(checkCircle);

			var checkBorder = new CircleView
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 23d,
				WidthRequest = 23d,
				Color = Color.White
			};
			Grid.SetColumn(checkBorder, 0);
			actionContainer.Children.Add(checkBorder);

			var checkIcon = new CircleView
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				HeightRequest = 23d,
				WidthRequest = 23d,
				Color = Colors.MainGreenColor
			};
			Grid.SetColumn(checkIcon, 0);
			checkIcon.SetBinding(VisualElement.IsVisibleProperty, "SelectAllChecked");
			actionContainer.Children.Add(checkIcon);

			var checkImage = new Image
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Source = Images.CheckIcon
			};
			Grid.SetColumn(checkImage, 0);
			actionContainer.Children.Add(checkImage);

			var checkAllLabel = new Label
			{
				Text = "Todos",
				VerticalOptions = LayoutOptions.Center
			};
			Grid.SetColumn(checkAllLabel, 1);
			actionContainer.Children.Add(checkAllLabel);

			var checkAllTapBox = new BoxView { BackgroundColor = Color.Transparent };
			var checkAllTapGesture = new TapGestureRecognizer();
			checkAllTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "SelectAllCommand");
			checkAllTapBox.GestureRecognizers.Add(checkAllTapGesture);
			actionContainer.Children.Add(checkAllTapBox);
			action.Children.Add(actionContainer);

			var searchField = new SearchBar
			{
				HeightRequest = 45d,
				Placeholder = "Buscar",
				BackgroundColor = Color.White
			};
			Grid.SetColumn(searchField, 1);
			searchField.SetBinding(SearchBar.TextProperty, "Search");
			action.Children.Add(searchField);

			var divider = new BoxView
			{
				VerticalOptions = LayoutOptions.End,
				BackgroundColor = Color.FromHex("#6C6C6C")
			};
			Grid.SetColumnSpan(divider, 2);
			divider.HeightRequest = new OnPlatform<double> { iOS = 1d, Android = 0.5 };
			action.Children.Add(divider);
			rootGrid.Children.Add(action);

			var listView = new BindableListView(ListViewCachingStrategy.RecycleElement);
			Grid.SetRow(listView, 1);
			listView.SetBinding(VisualElement.IsVisibleProperty, "HasPontos");
			listView.SetBinding(ListView.IsRefreshingProperty, "IsRefreshing");
			listView.SetBinding(ListView.RefreshCommandProperty, "RefreshCommand");
			listView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "Pontos");
			listView.SetBinding(BindableListView.LoadCommandProperty, "LoadMoreCommand");
			listView.SetBinding(BindableListView.ItemClickedCommandProperty, "ItemClickedCommand");
			listView.HasUnevenRows = true;
			listView.ItemTemplate = new DataTemplate(LoadDataTemplate);
			rootGrid.Children.Add(listView);

			var addPointContainer = new Grid
			{
				Padding = new Thickness(0, 0, 16, 16),
				VerticalOptions = LayoutOptions.End,
				HorizontalOptions = LayoutOptions.End
			};
			Grid.SetRow(addPointContainer, 1);
			addPointContainer.SetBinding(VisualElement.IsVisibleProperty, "HasPontos");

			var circleHolder = new RoundedBoxView
			{
				HeightRequest = Dimens.CircleSize,
				WidthRequest = Dimens.CircleSize,
				BackgroundColor = Colors.RelatoriosColor,
				CornerRadius = Dimens.CircleRadius
			};
			circleHolder.SetBinding(VisualElement.IsVisibleProperty, "ButtonVisibility");
			addPointContainer.Children.Add(circleHolder);

			var circleIcon = new Image
			{
				HeightRequest = Dimens.IconSize,
				WidthRequest = Dimens.IconSize,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Source = Images.CheckIcon
			};
			circleIcon.SetBinding(VisualElement.IsVisibleProperty, "ButtonVisibility");
			addPointContainer.Children.Add(circleIcon);

			var circleTapBox = new BoxView { BackgroundColor = Color.Transparent };
			circleTapBox.SetBinding(VisualElement.IsVisibleProperty, "ButtonVisibility");
			var circleTapGesture = new TapGestureRecognizer();
			circleTapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "AddPontoCommand");
			circleTapBox.GestureRecognizers.Add(circleTapGesture);
			addPointContainer.Children.Add(circleTapBox);
			rootGrid.Children.Add(addPointContainer);

			var loadingView = new ContentView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			loadingView.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPontos", converter: InverseBoolConverter.Instance));
			var loadingLabel = new Label
			{
				Text = "Você não possui pontos de coleta",
				TextColor = Colors.SecondaryTextColor,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				XAlign = TextAlignment.Center
			};
			loadingView.Content = loadingLabel;
			rootGrid.Children.Add(loadingView);

			var loading = new ContentView
			{
				BackgroundColor = Color.FromHex("#B0FFFFFF"),
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			Grid.SetRowSpan(loading, 2);
			loading.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");

			var loadingStackView = new StackLayout
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Spacing = 16d
			};

			var loadingIndicator = new ActivityIndicator
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
			loadingStackView.Children.Add(loadingIndicator);

			var loadingMessage = new Label
			{
				Text = "Carregando...",
				TextColor = Colors.SecondaryTextColor,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				XAlign = TextAlignment.Center,
				FontSize = 12
			};
			loadingStackView.Children.Add(loadingMessage);

			loading.Content = loadingStackView;
			rootGrid.Children.Add(loading);

			Content = rootGrid;
		}
	}
}
