/*
 * Builds the row template for the tool-pass list. Each generated cell is a one-row grid holding a
 * status image, the item's name and a busy spinner, all bound to the row's data item. The image
 * source is the whole item passed through a converter that FindConverter looks up by key. The grid
 * is registered as "grid" in a name scope attached to its cell.
 */
using System.Runtime.CompilerServices;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ToolPathLib;

using REDT.MK;
using SkiaSharp;

namespace MagicTablet.View
{
    public partial class IOSToolPassView : ContentPage
    {
        /// <summary>
        /// The factory runs once per created cell, so each row gets its own controls and name
        /// scope.
        /// </summary>
        private DataTemplate CreateToolPassItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new ViewCell();

                var grid = new Grid
                {
                    BackgroundColor = Color.White,
                    ColumnSpacing = 5,
                    HeightRequest = -1,
                    RowSpacing = 1,
                };
                // A scope per cell keeps the name "grid" from colliding between rows.
                var nameScope = new Xamarin.Forms.Internals.NameScope();
                Xamarin.Forms.Internals.NameScope.SetNameScope(cell, nameScope);
                ((Xamarin.Forms.Internals.INameScope)nameScope).RegisterName("grid", grid);
                if (grid.StyleId == null)
                {
                    grid.StyleId = "grid";
                }
                // Star widths 2:4:2 split the row into a quarter, a half and a quarter, so an
                // 800-unit row gives columns of 200, 400 and 200.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                var image = new Image
                {
                    Margin = new Thickness(8),
                    HeightRequest = 0,
                    Aspect = Aspect.AspectFit,
                };
                Grid.SetRow(image, 0);
                Grid.SetColumn(image, 0);
                // Path "." binds the whole row item, so the converter picks the image from the
                // item itself.
                image.SetBinding(Image.SourceProperty, new Binding(".", BindingMode.OneWay, FindConverter("connectConverter")));
                grid.Children.Add(image);

                var stack = new StackLayout
                {
                    Spacing = 0,
                };
                Grid.SetRow(stack, 0);
                Grid.SetColumn(stack, 1);

                var label = new Label
                {
                    Padding = new Thickness(14),
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                    VerticalOptions = LayoutOptions.Center,
                };
                label.SetBinding(Label.TextProperty, new Binding("Name"));
                stack.Children.Add(label);
                grid.Children.Add(stack);

                var indicator = new ActivityIndicator
                {
                    Color = Color.FromRgb(37, 170, 225),
                    BackgroundColor = Color.White,
                    HeightRequest = 0,
                };
                // No row is set, so the indicator sits in row 0, the grid's only row.
                Grid.SetColumn(indicator, 2);
                // Visibility and spinning follow two different item properties, so the spinner can
                // be shown while not running.
                indicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging"));
                indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging"));
                grid.Children.Add(indicator);

                cell.View = grid;
                return cell;
            });
        }

        private IValueConverter FindConverter(string key)
        {
            // Page resources win over application resources with the same key; a non-converter
            // value under the key yields null without trying the application.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value as IValueConverter;
            }
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value as IValueConverter;
            }
            return null;
        }
    }
}
