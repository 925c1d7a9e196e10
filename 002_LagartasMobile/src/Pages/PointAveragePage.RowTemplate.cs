/*
 * Builds the visual layout for one row of the point list on PointAveragePage and returns it as a
 * cell whose views read their values through bindings. The row is a four-column grid: a circular
 * check indicator, a point image, three stacked text lines in the middle, and on the right the
 * distance above the last collection date and icon. Only the check fill, the texts and the
 * collection icon change per item, through binding paths resolved by name against the cell's
 * BindingContext; a mistyped path does not throw, it just leaves that view blank or at its
 * default.
 */
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class PointAveragePage : ContentPage
    {
            /// <summary>
            /// Returns a ViewCell holding a ContentView holding the grid; a new, unshared set of
            /// views is built on every call.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid
                {
                    Padding = Dimens.InnerPadding,
                    RowSpacing = Dimens.GridRowSpacing,
                    ColumnSpacing = 10d
                };
                // Both Auto rows size to their labels, and the Star third row takes any remaining
                // height, so extra height falls below the farm line.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                // Columns are check indicator, point image, stretching text column and
                // right-aligned info; only the Star column 2 can shrink, so long names wrap there
                // instead of pushing column 3 off the row.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var checkGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                };
                // Spanning all three rows with centered options keeps the indicator vertically
                // centered however many lines the labels wrap to.
                Grid.SetRowSpan(checkGrid, 3);
                Grid.SetColumn(checkGrid, 0);

                // Children added later draw on top, so this 25-unit gray circle under the 23-unit
                // white one leaves a gray ring (25 - 23) / 2 = 1 unit wide.
                checkGrid.Children.Add(new CircleView
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HeightRequest = 25d,
                    WidthRequest = 25d,
                    Color = Color.Gray
                });
                checkGrid.Children.Add(new CircleView
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HeightRequest = 23d,
                    WidthRequest = 23d,
                    Color = Color.White
                });

                // Same size as the white circle, so when visible it fills the inside of the ring
                // with green and keeps the gray border.
                var checkedCircle = new CircleView
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HeightRequest = 23d,
                    WidthRequest = 23d,
                    Color = Colors.MainGreenColor
                };
                // Hidden when IsChecked is false, which shows the white circle beneath it instead.
                checkedCircle.SetBinding(VisualElement.IsVisibleProperty, "IsChecked");
                checkGrid.Children.Add(checkedCircle);

                // Added last, so the check icon is drawn above whichever inner circle shows.
                checkGrid.Children.Add(new Image
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Source = Images.CheckIcon
                });
                grid.Children.Add(checkGrid);

                var pointImage = new Image
                {
                    VerticalOptions = LayoutOptions.Center,
                    Source = Images.MeusPontosGray
                };
                Grid.SetRowSpan(pointImage, 3);
                Grid.SetColumn(pointImage, 1);
                grid.Children.Add(pointImage);

                var nameLabel = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Dimens.PontoName,
                    TextColor = Colors.RelatoriosColor
                };
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 2);
                // Row 0 carries the point name in bold; rows 1 and 2 below hold the farm and owner
                // texts.
                nameLabel.SetBinding(Label.TextProperty, "PontoNome");
                grid.Children.Add(nameLabel);

                var farmLabel = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    FontSize = Dimens.PontoFarm,
                    TextColor = Colors.PrimaryTextColor
                };
                Grid.SetRow(farmLabel, 1);
                Grid.SetColumn(farmLabel, 2);
                farmLabel.SetBinding(Label.TextProperty, "FazendaNome");
                grid.Children.Add(farmLabel);

                var ownerLabel = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    FontSize = Dimens.PontoOwner,
                    TextColor = Colors.SecondaryTextColor
                };
                Grid.SetRow(ownerLabel, 2);
                Grid.SetColumn(ownerLabel, 2);
                ownerLabel.SetBinding(Label.TextProperty, "FazendaProp");
                grid.Children.Add(ownerLabel);

                var distanceLabel = new Label
                {
                    LineBreakMode = LineBreakMode.WordWrap,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = Dimens.PontoDistance,
                    TextColor = Colors.RelatoriosColor,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start
                };
                // Row 0 of column 3 pairs the distance with the name line; End aligns it to the
                // right edge.
                Grid.SetRow(distanceLabel, 0);
                Grid.SetColumn(distanceLabel, 3);
                distanceLabel.SetBinding(Label.TextProperty, "Distancia");
                grid.Children.Add(distanceLabel);

                var lastCollectionStack = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.End,
                    HorizontalOptions = LayoutOptions.EndAndExpand
                };
                // Spans rows 1 and 2 and is aligned to End, so the date and icon sit at the bottom
                // right, level with the owner line.
                Grid.SetRow(lastCollectionStack, 1);
                Grid.SetRowSpan(lastCollectionStack, 2);
                Grid.SetColumn(lastCollectionStack, 3);

                var lastCollectionLabel = new Label
                {
                    FontSize = Dimens.PontoLastGathered,
                    TextColor = Colors.PrimaryTextColor,
                    VerticalOptions = LayoutOptions.End
                };
                lastCollectionLabel.SetBinding(Label.TextProperty, "UltimaColeta");
                lastCollectionStack.Children.Add(lastCollectionLabel);

                var collectionIcon = new Image
                {
                    Source = Images.ColetaSmall
                };
                // Only the icon's visibility is bound; the date label stays visible regardless of
                // ShowIcon.
                collectionIcon.SetBinding(VisualElement.IsVisibleProperty, "ShowIcon");
                lastCollectionStack.Children.Add(collectionIcon);

                grid.Children.Add(lastCollectionStack);

                var content = new ContentView { Content = grid };
                return new ViewCell { View = content };
            }
    }
}
