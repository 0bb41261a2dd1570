/*
 * Builds in code the cell used as a list item template: a white three-column grid holding an
 * image, a name label and a busy indicator, each bound to the item in the cell's binding context.
 * The image source goes through a converter that FindConverter looks up by key, first in the
 * resources of the elements in parentValues and then in the application's resources. parentValues
 * must be set before LoadDataTemplate runs, or only application resources are searched.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace MagicTablet.IMP.Page
{
    public partial class IMPNameplateView : ContentPage
    {
        private sealed partial class DeviceTemplateHolder
        {
            /// <summary>
            /// Each call builds a new cell with its own name scope, so no views are shared between
            /// cells.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var viewCell = new ViewCell();
                var nameScope = new NameScope();
                NameScope.SetNameScope(viewCell, nameScope);
                ((INameScope)nameScope).RegisterName("viewCell", viewCell);
                if (viewCell.StyleId == null) viewCell.StyleId = "viewCell";

                var grid = new Grid();
                ((INameScope)nameScope).RegisterName("grid", grid);
                if (grid.StyleId == null) grid.StyleId = "grid";
                grid.Padding = new Thickness(0);
                grid.BackgroundColor = Color.White;
                grid.ColumnSpacing = 5d;
                // Star widths split the width left after spacing in a 2:4:2 ratio; for example,
                // 800 wide minus two 5-unit gaps leaves 790, giving columns of 197.5, 395 and
                // 197.5.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(4, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(2, GridUnitType.Star) });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

                var image = new Image
                {
                    Margin = new Thickness(8d),
                    HeightRequest = 0d,
                    Aspect = Aspect.AspectFit
                };
                Grid.SetRow(image, 0);
                Grid.SetColumn(image, 0);
                // The "." path binds the whole item, so the converter receives the item itself; if
                // no converter is found, the item passes through unconverted.
                image.SetBinding(Image.SourceProperty, new Binding(".", BindingMode.OneWay, FindConverter("disconnectConverter")));
                grid.Children.Add(image);

                var stackLayout = new StackLayout { Spacing = 0d };
                Grid.SetRow(stackLayout, 0);
                Grid.SetColumn(stackLayout, 1);

                var label = new Label
                {
                    Padding = new Thickness(14d),
                    TextColor = Color.Black,
                    VerticalTextAlignment = TextAlignment.Center,
                    MaxLines = 1,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label))
                };
                label.SetBinding(Label.TextProperty, new Binding("Name"));
                stackLayout.Children.Add(label);
                grid.Children.Add(stackLayout);

                var activityIndicator = new ActivityIndicator
                {
                    Color = new Color(0.14509804546833038d, 0.6666666865348816d, 0.8823529481887817d, 1d),
                    BackgroundColor = Color.White,
                    HeightRequest = 0d
                };
                // With no row set, the indicator sits in row 0 beside the label.
                Grid.SetColumn(activityIndicator, 2);
                // Visibility and spinning bind to two different item properties, so the indicator
                // can be shown without running.
                activityIndicator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsConnectionStateChanging"));
                activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding("IsConnectionChanging"));
                grid.Children.Add(activityIndicator);

                viewCell.View = grid;
                return viewCell;
            }

            private IValueConverter FindConverter(string key)
            {
                // When parentValues is null, the search goes straight to application resources.
                if (parentValues != null)
                {
                    foreach (var value in parentValues)
                    {
                        // The first element holding the key wins; if that resource is not a
                        // converter, null is returned and neither later elements nor the
                        // application are checked.
                        if (value is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var resource))
                            return resource as IValueConverter;
                    }
                }
                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appResource))
                    return appResource as IValueConverter;
                return null;
            }
        }

        private sealed partial class DeviceTemplateHolder
        {
            /// <summary>
            /// Elements whose resources FindConverter searches in order; only VisualElement entries
            /// are looked at.
            /// </summary>
            internal object[] parentValues;
            internal IMPNameplateView root;
            public DeviceTemplateHolder ()
            {
            }
        }
    }
}
