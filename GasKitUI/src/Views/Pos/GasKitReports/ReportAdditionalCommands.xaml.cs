/*
 * Code-behind for a popup whose command list, cmdList, holds buttons and date pickers bound to
 * report command view models. It keeps keyboard focus inside the list. When a date picker's text
 * box loses focus to no element, focus returns to cmdList. On a focus refresh, the list is focused
 * once unless a time picker item is selected. Each loaded button is named after its command's
 * CommandName, and that name is registered as a hint. Mouse presses on elements tagged as
 * separators are swallowed so they do not change the selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using ObraLix.ViewModels.Pos.GasKitReports;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsControls.ValidateableControls;

namespace GasKitUI.Views.Pos.GasKitReports
{
    [ViewModelType(typeof (ReportAdditionalCommandsViewModel))]
    public partial class ReportAdditionalCommands : GkPopupContentControl
    {
        /// <summary>
        /// Tag value that marks an element in the list as a separator; IsSeparator compares an
        /// element's string Tag against it.
        /// </summary>
        public const string SeparatorTag = "separator";

        public ReportAdditionalCommands()
        {
            InitializeComponent();

            KeyboardFocusChangedEventHandler handler = (Sender, Args) =>
                {
                    // Without this, focus would leave the popup entirely once the date text box
                    // lets it go.
                    if (Args.OldFocus is DatePickerTextBox && Args.NewFocus == null)
                        Keyboard.Focus(cmdList);
                };

            Keyboard.AddLostKeyboardFocusHandler(this, handler);
        }

        protected override void OnUpdateFocus(LibCsMvvm.ViewModels.RefreshFocusArg Args)
        {
            // A selected time picker counts as already focused, so focus is not pulled back to the
            // list.
            if (cmdList.SelectedItems.Count !=0 && cmdList.SelectedItems[0] is ReportAdditionalTimePicker)
            {
                Args.SetFocused(true);
                return;
            }
            Args.SetFocused(FocusHelper.FocusOnce("ReportAdditionalCommands.OnOpened", cmdList));
        }

        private void AdditionalButton_Loaded(object Sender, RoutedEventArgs E)
        {
            SetNameForButtonToBindHintIfRequired(Sender as GkButton);
        }

        private void SetNameForButtonToBindHintIfRequired(GkButton Button)
        {
            if (Button == null) return;

            ReportAdditionalCommand viewModel = Button.DataContext as ReportAdditionalCommand;

            if (viewModel == null)
                return;

            Button.Name = viewModel.CommandName.ToString();

            // Add the hint also.
            AddHint(Button.Name);
        }

        private void DatePicker_OnCalendarClosed(object Sender, RoutedEventArgs E)
        {
            var datePicker = Sender as GkDatePicker;
            datePicker.FocusTextBox();
        }

        private void CmdList_OnPreviewMouseDown(object Sender, MouseButtonEventArgs E)
        {
            if(!(E.OriginalSource is DependencyObject))
                return;

            var frameworkElement = E.OriginalSource as FrameworkElement;

            // Don't let touching a separator set the selection to NULL.
            bool isSeparator = IsSeparator(frameworkElement) || UiHelper.FindVisualParent<FrameworkElement>(frameworkElement, IsSeparator) != null;
            // Marking the press handled keeps the list from processing it, for the separator
            // itself or any element nested inside one.
            E.Handled = isSeparator;
        }

        private bool IsSeparator(FrameworkElement Element)
        {
            return Element != null &&
                   Element.Tag is string &&
                   SeparatorTag.Equals((string) Element.Tag);
        }
    }
}
