/*
 * Two click behaviors for ListBox items. ListBoxOnItemClickedExecuteCommand runs a bound command
 * when the left button is pressed and released on the same visual element and that element lies in
 * the selected item's container. The press is remembered in m_MouseDownTarget and forgotten on
 * release, on leaving the ListBox and on detach. OnClickUnselectParentListBoxItem, attached to a
 * control inside an item, clears the selection of the ListBoxItem that contains it when that
 * control is pressed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Windows.Interactivity;
using System.Windows.Media;

namespace LibCsControls.Behaviors
{
    /// <summary>
    ///     Executes Command when clicked on ListBoxItem.
    ///     <example>
    ///         <Window x:Class="BehaviorsDemo.ListBoxOnItemClickExecuteCommand"
    ///                 xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///                 xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
    ///                 xmlns:i="http://schemas.microsoft.com/expression/2010/interactivity"
    ///                 xmlns:local="clr-namespace:BehaviorsDemo"
    ///                 xmlns:bx="clr-namespace:LibCsControls.Behaviors;assembly=LibCsControls"
    ///                 Title="ListBoxOnItemClickExecuteCommand" Height="400" Width="600">
    ///             <Grid>
    ///                 <Grid.ColumnDefinitions>
    ///                     <ColumnDefinition Width="*" />
    ///                     <ColumnDefinition Width="*" />
    ///                 </Grid.ColumnDefinitions>
    ///                 <ListBox Grid.Column="0">
    ///                     <i:Interaction.Behaviors>
    ///                         <bx:ListBoxOnItemClickedExecuteCommand Command="{Binding Path=Command1}" />
    ///                     </i:Interaction.Behaviors>
    ///                     <TextBlock>Click A</TextBlock>
    ///                     <TextBlock>Click B</TextBlock>
    ///                     <TextBlock>Click C</TextBlock>
    ///                 </ListBox>
    ///                 <ListBox Grid.Column="1">
    ///                     <i:Interaction.Behaviors>
    ///                         <bx:ListBoxOnItemClickedExecuteCommand Command="{Binding Path=Command2}" />
    ///                     </i:Interaction.Behaviors>
    ///                     <TextBlock>Click D</TextBlock>
    ///                     <TextBlock>Click E</TextBlock>
    ///                     <TextBlock>Click F</TextBlock>
    ///                 </ListBox>
    ///             </Grid>
    ///         </Window>
    ///     </example>
    /// </summary>
    public class ListBoxOnItemClickedExecuteCommand : BehaviorBase<ListBox>
    {
        /// <summary>
        /// Null by default; with no command set, clicks are still tracked but nothing runs.
        /// </summary>
        public static readonly DependencyProperty CommandProperty
            = DependencyProperty.Register("Command", typeof (ICommand), typeof (ListBoxOnItemClickedExecuteCommand),
                                          new PropertyMetadata(null));

        /// <summary>
        /// The exact OriginalSource of the last left press, compared by reference on release, so a
        /// press and release on different elements, even within one item, do not count as a click.
        /// </summary>
        private object m_MouseDownTarget;

        public ListBoxOnItemClickedExecuteCommand()
        {
            if (IsInDesignMode)
                return;
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        protected override void OnAttached()
        {
            // Preview events are used, so the press and release are seen even when a child such as
            // a Button handles the bubbling ones.
            AssociatedObject.PreviewMouseLeftButtonUp += AssociatedObjectOnPreviewMouseLeftButtonUp;
            AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObjectOnPreviewMouseLeftButtonDown;
            // Leaving the ListBox with the button down drops the pending click, so dragging out
            // and back in before releasing runs nothing.
            AssociatedObject.MouseLeave += AssociatedObjectOnMouseLeave;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.PreviewMouseLeftButtonUp -= AssociatedObjectOnPreviewMouseLeftButtonUp;
            AssociatedObject.PreviewMouseLeftButtonDown -= AssociatedObjectOnPreviewMouseLeftButtonDown;
            AssociatedObject.MouseLeave -= AssociatedObjectOnMouseLeave;
            m_MouseDownTarget = null;
        }

        private void AssociatedObjectOnPreviewMouseLeftButtonUp(object Sender, MouseButtonEventArgs Args)
        {
            // The target is read and cleared first, so every release, matched or not, ends the
            // pending click.
            object mouseDownTarget = m_MouseDownTarget;
            m_MouseDownTarget = null;
            if (mouseDownTarget == null || mouseDownTarget != Args.OriginalSource)
                return;

            // Finds the ListBoxItem holding the released-on element; null for the ListBox's own
            // chrome or empty area.
            var targetItem
                = ItemsControl.ContainerFromElement(AssociatedObject, Args.OriginalSource as DependencyObject) as
                  ListBoxItem;

            // Only a release inside the container of the current SelectedItem qualifies; with
            // several items selected, only that one item counts.
            var selectedItem
                = AssociatedObject.ItemContainerGenerator.ContainerFromItem(AssociatedObject.SelectedItem) as
                  ListBoxItem;

            if (targetItem == null || selectedItem != targetItem)
                return;

            // The container, not the data item, is passed as the parameter; CanExecute is not
            // consulted here.
            if (Command != null)
                Command.Execute(selectedItem);
        }

        private void AssociatedObjectOnPreviewMouseLeftButtonDown(object Sender, MouseButtonEventArgs E)
        {
            // Recorded for every left press inside the ListBox, including on scrollbars; the
            // release checks decide whether it was an item click.
            m_MouseDownTarget = E.OriginalSource;
        }

        private void AssociatedObjectOnMouseLeave(object Sender, MouseEventArgs EventArgs)
        {
            m_MouseDownTarget = null;
        }
    }

    /// <summary>
    ///     Unselects ListBoxItem.
    ///     <example>
    ///         <Window x:Class="BehaviorsDemo.OnClickUnselectParentListBoxItem"
    ///                 xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    ///                 xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml"
    ///                 xmlns:i="http://schemas.microsoft.com/expression/2010/interactivity"
    ///                 xmlns:local="clr-namespace:BehaviorsDemo"
    ///                 xmlns:bx="clr-namespace:LibCsControls.Behaviors;assembly=LibCsControls"
    ///                 Title="ListBoxOnClickUnselectItem" Height="300" Width="300">
    ///             <ListBox>
    ///                 <ListBoxItem>
    ///                     <StackPanel Orientation="Horizontal">
    ///                         <TextBox Width="100" Height="23" />
    ///                         <Button>
    ///                             <i:Interaction.Behaviors>
    ///                                 <bx:OnClickUnselectParentListBoxItem />
    ///                             </i:Interaction.Behaviors>
    ///                             Unselect me
    ///                         </Button>
    ///                     </StackPanel>
    ///                 </ListBoxItem>
    ///                 <ListBoxItem>
    ///                     <StackPanel Orientation="Horizontal">
    ///                         <TextBox Width="100" Height="23" />
    ///                         <Button>
    ///                             <i:Interaction.Behaviors>
    ///                                 <bx:OnClickUnselectParentListBoxItem />
    ///                             </i:Interaction.Behaviors>
    ///                             Unselect me
    ///                         </Button>
    ///                     </StackPanel>
    ///                 </ListBoxItem>
    ///             </ListBox>
    ///         </Window>
    ///     </example>
    /// </summary>
    public class OnClickUnselectParentListBoxItem : BehaviorBase<Control>
    {
        protected override void OnAssociatedObjectLoaded()
        {
            // The handler is hooked to the preview left button press, so the item is deselected on
            // press, before the control's own handling.
            AssociatedObject.PreviewMouseLeftButtonDown += AssociatedObjectOnMouseLeftButtonUp;
        }

        protected override void OnAssociatedObjectUnloaded()
        {
            AssociatedObject.PreviewMouseLeftButtonDown -= AssociatedObjectOnMouseLeftButtonUp;
            base.OnAssociatedObjectUnloaded();
        }

        private void AssociatedObjectOnMouseLeftButtonUp(object Sender, RoutedEventArgs RoutedEventArgs)
        {
            // Climbs visual parents from the control until a ListBoxItem is found; a control
            // outside any ListBoxItem reaches the root and gets null.
            DependencyObject parent = VisualTreeHelper.GetParent(AssociatedObject);
            while (!(parent is ListBoxItem) && parent != null)
                parent = VisualTreeHelper.GetParent(parent);

            // Outside a ListBoxItem nothing changes; the press is not marked handled, so the
            // control still receives it.
            if (parent == null)
                return;

            (parent as ListBoxItem).IsSelected = false;
        }
    }
}
