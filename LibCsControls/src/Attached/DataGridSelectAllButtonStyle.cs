/*
 * Attached properties that push a ControlTemplate and an ICommand onto a Button inside a
 * DataGrid's visual tree. When either property changes on a DataGrid, its callback passes a pair
 * of handlers to HandleLoadedEvent. Each handler reads the property's current value back from the
 * grid, looks up the Button through FindVisualChild, and assigns Template or Command only if a
 * Button is found. The change callbacks ignore the value in their event args, so the value applied
 * is whatever the property holds when a handler runs; elements that are not a DataGrid are
 * ignored.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LibCsBaseControls.Helpers;

namespace LibCsControls.Attached
{
    public static class DataGridSelectAllButtonStyle
    {   
        public static readonly DependencyProperty SelectAllButtonTemplateProperty = DependencyProperty.RegisterAttached
            ("SelectAllButtonTemplate",
             typeof(ControlTemplate),
             typeof(DataGridSelectAllButtonStyle),
             new UIPropertyMetadata(null, OnSelectAllButtonTemplateChanged));

        public static void SetSelectAllButtonTemplate(DataGrid Element, ControlTemplate Value) {
            Element.SetValue(SelectAllButtonTemplateProperty, Value);
        }

        public static void SetSelectAllButtonCommand(DataGrid Element, ICommand Value) {
            Element.SetValue(SelectAllButtonCommandProperty, Value);
        }

        public static readonly DependencyProperty SelectAllButtonCommandProperty = DependencyProperty.RegisterAttached
            ("SelectAllButtonCommand",
             typeof(ICommand),
             typeof(DataGridSelectAllButtonStyle),
             new UIPropertyMetadata(null, OnSelectAllButtonCommandChanged));

        private static void OnSelectAllButtonCommandChanged(DependencyObject Element,
            DependencyPropertyChangedEventArgs Args) {
            var Grid = Element as DataGrid;

            if (Grid == null) {
                return;
            }

            // Both arguments are the same method group; C# picks the RoutedEventArgs overload or
            // the DataGrid overload according to the delegate type each parameter of
            // HandleLoadedEvent expects.
            Grid.HandleLoadedEvent(SetCommand, SetCommand);
        }

        private static void OnSelectAllButtonTemplateChanged(DependencyObject Element,
            DependencyPropertyChangedEventArgs Args) {
            var Grid = Element as DataGrid;

            if (Grid == null) {
                return;
            }

            Grid.HandleLoadedEvent(SetTemplate, SetTemplate);
        }

        public static ControlTemplate GetSelectAllButtonTemplate(DataGrid Element) {
            var element = (ControlTemplate)Element.GetValue(SelectAllButtonTemplateProperty);

            return element;
        }

        /// <summary>
        /// Takes the grid from OriginalSource rather than from Sender, then defers to the DataGrid
        /// overload.
        /// </summary>
        private static void SetCommand(object Sender, RoutedEventArgs Args) {
            var sender = Args.OriginalSource as DataGrid;

            SetCommand(sender);
        }

        private static void SetCommand(DataGrid Grid) {
            var command = GetSelectAllButtonCommand(Grid);

            var button = GetTopLeftButton(Grid);

            // If no Button exists yet, nothing is assigned and this method makes no further
            // attempt on its own.
            if (button != null) {
                button.Command = command;
            }
        }

        private static void SetTemplate(object Sender, RoutedEventArgs Args) {
            var sender = Args.OriginalSource as DataGrid;

            SetTemplate(sender);
        }
        private static void SetTemplate(DataGrid Grid) {
            var template = GetSelectAllButtonTemplate(Grid);

            var button = GetTopLeftButton(Grid);

            if (button != null) {
                button.Template = template;
            }
        }

        /// <summary>
        /// Returns whatever Button FindVisualChild yields for the grid, or null, which both setters
        /// check before assigning.
        /// </summary>
        private static Button GetTopLeftButton(DataGrid Grid) {
            return Grid.FindVisualChild<Button>();
        }

        public static ICommand GetSelectAllButtonCommand(DataGrid Element) {
            return (ICommand)Element.GetValue(SelectAllButtonCommandProperty);
        }
    }
}
