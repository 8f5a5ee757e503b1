/*
 * Screen for a list of problems that turns left clicks on list items into calls of the view
 * model's SelectOpenProblemResolver command, passing the clicked item's data. The click handler is
 * attached when the view loads and detached when it unloads, so it only runs while the view is
 * shown. A click inside an item's IsConfirmedCheckBox runs the command only if that item is not
 * already the selected one. A click elsewhere in an item runs it every time.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ObraLix.ViewModels.Pos.Problem;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
namespace GasKitUI.Views.Pos.Problem
{
    /// <summary>
    ///     Логика взаимодействия для ProblemsView.xaml
    /// </summary>
    [ViewModelType(typeof (ProblemsViewModel))]
    public partial class ProblemsView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemsView()
        {
            InitializeComponent();
        }

        protected override void OnLoaded(EventArgs E)
        {
            base.OnLoaded(E);

            // The preview event tunnels down before the list box and its children handle the
            // click. So the handler still sees clicks that a child such as the check box would
            // mark as handled.
            ProblemsListBox.PreviewMouseLeftButtonDown += ProblemsListBoxPreviewMouseLeftButtonDown;
        }

        protected override void OnUnloaded(EventArgs E)
        {
            base.OnUnloaded(E);

            // Balances the subscription made in OnLoaded. Without it, a second load would attach
            // the handler twice and run the command twice per click.
            ProblemsListBox.PreviewMouseLeftButtonDown -= ProblemsListBoxPreviewMouseLeftButtonDown;
        }

        private void ProblemsListBoxPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var elem = e.OriginalSource as FrameworkElement;
            if (elem == null)
            {
                return;
            }

            if (ViewModel == null)
            {
                return;
            }
            var viewModel = ViewModel as ProblemsViewModel;
            if (viewModel == null)
            {
                return;
            }

            // Определяю LOGICAL элемент, на котором был сделан клик.
            var container = e.Source as ItemsControl;
            if (container == null)
            {
                return;
            }

            // Maps the clicked visual element to the ListBoxItem that holds it. A click on empty
            // list space gives null and is ignored.
            var item = ItemsControl.ContainerFromElement(container, elem) as ListBoxItem;
            if (item == null)
            {
                return;
            }

            // Looks up the visual tree from the clicked element for the named check box, so a
            // click on its inner parts also counts as a check box click.
            var isConfirmedCheckBox = UiHelper.FindVisualParent(elem, T => T.Name == "IsConfirmedCheckBox");
            if (isConfirmedCheckBox == null)
            {
                viewModel.SelectOpenProblemResolver.Execute(item.DataContext);
            }
            else
            {
                // For the item that is already selected, a check box click does not run the
                // command again.
                if (viewModel.Selected != item.DataContext)
                {
                    viewModel.SelectOpenProblemResolver.Execute(item.DataContext);
                }
            }
        }
    }
}
