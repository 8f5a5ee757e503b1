/*
 * Code-behind for the log screen bound to LogViewModel. It scrolls the grid to the selected row
 * when the view model reports a ScrollIntoView change or the scroll button is clicked. A dropped
 * log file is opened through the view model's OpenFile command.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Catel.Data;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using GkLogViewLib.ViewModels;
namespace GkLogView.Views
{
    /// <summary>
    /// Взаимодействие с логикой для LogView.xaml
    /// </summary>
    [ViewModelType(typeof(LogViewModel))]
    public partial class LogView : GkScreenControl
    {

        #region Constructors

        /// <summary>Конструктор по умолчанию</summary>
        public LogView()
        {
            InitializeComponent();

            // Every property change named "ScrollIntoView" triggers the scroll, each time it is
            // raised. The flag below is set on the first notification of any name.
            ViewModelPropertyChanged += (sender, arg) =>
            {
                if (arg.PropertyName == "ScrollIntoView") ScrollSelectedIntoView();
                if (m_AlreadySubscribedForUpdateEvents) return;
                m_AlreadySubscribedForUpdateEvents = true;
            };
            SetIsActive(true);
        }

        #endregion

        #region Methods

        public void ScrollSelectedIntoView()
        {
            if (LogItemsGrid.SelectedItem == null)
                return;
            LogItemsGrid.ScrollIntoView(LogItemsGrid.SelectedItem);
        }

        private void UserControl_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data is an array of paths, and only the first one is used.
                string[] Files = (string[])e.Data.GetData(DataFormats.FileDrop);

                LogViewModel Vm = ViewModel as LogViewModel;
                if (Vm == null)
                    return;

                string FileToOpen = Files[0];
                // A non-blank path must end with ".gk_log", compared case-sensitively, or the drop
                // is ignored.
                if (!string.IsNullOrWhiteSpace(FileToOpen) && !FileToOpen.EndsWith(".gk_log"))
                    return;
                Vm.OpenFile.Execute(FileToOpen);
            }
        }

        private void SourcerTextBlock_OnMouseDown(object Sender, MouseButtonEventArgs E)
        {
            if ((E.LeftButton != MouseButtonState.Pressed) || (E.ClickCount != 2))
                return;
            LogViewModel Vm = ViewModel as LogViewModel;
            if (Vm == null)
                return;
        }

        private void ScrollToSelected_OnClick(object Sender, RoutedEventArgs E)
        {
            ScrollSelectedIntoView();
        }

        #endregion

        private bool m_AlreadySubscribedForUpdateEvents;
    }
}
