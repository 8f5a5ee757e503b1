// Stand-in for Catel (Catel.MVVM): a window with a view model. The view model is the one
// given to the constructor, or else the one registered for the window's type in
// IViewModelLocator, built when the window is loaded; it is the window's DataContext. When the
// view model closes, the window closes (with the view model's result as DialogResult when it
// was shown as a dialog). The stand-in generates no buttons and no info bar: the modes the
// code uses are Custom (no buttons) and Inline.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace Catel.Windows
{
    public enum DataWindowMode
    {
        /// <summary>The window brings its own buttons.</summary>
        Custom
    }

    public enum DataWindowDefaultButton
    {
        None
    }

    public enum InfoBarMessageControlGenerationMode
    {
        Inline
    }

    public class DataWindow : Window
    {
        private readonly bool m_SetOwnerAndFocus;
        private readonly ViewToViewModelMappings m_ViewToViewModelMappings;
        private IViewModel m_ViewModel;
        private bool m_IsInitialized;
        private bool m_ClosingFromViewModel;

        public DataWindow()
            : this(DataWindowMode.Custom)
        {
        }

        public DataWindow(DataWindowMode mode)
            : this(null, mode)
        {
        }

        public DataWindow(IViewModel viewModel, DataWindowMode mode, IEnumerable additionalButtons = null,
            DataWindowDefaultButton defaultButton = DataWindowDefaultButton.None, bool setOwnerAndFocus = true,
            InfoBarMessageControlGenerationMode infoBarMessageControlGenerationMode = InfoBarMessageControlGenerationMode.Inline)
        {
            m_SetOwnerAndFocus = setOwnerAndFocus;
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            m_ViewToViewModelMappings = new ViewToViewModelMappings(this);
            if (viewModel != null)
                SetViewModel(viewModel);
            Loaded += OnDataWindowLoaded;
        }

        public IViewModel ViewModel => m_ViewModel;

        /// <summary>Called once when the window is loaded and has its view model.</summary>
        protected virtual void Initialize()
        {
        }

        private void OnDataWindowLoaded(object sender, RoutedEventArgs e)
        {
            if (m_ViewModel == null)
            {
                var viewModelType = ViewModelHost.ResolveViewModelType(GetType());
                if (viewModelType != null)
                    SetViewModel(ViewModelHost.CreateViewModel(viewModelType, null));
            }

            if (m_IsInitialized)
                return;
            m_IsInitialized = true;

            if (m_SetOwnerAndFocus)
            {
                if (Owner == null)
                {
                    var owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive && !ReferenceEquals(w, this));
                    if (owner != null)
                    {
                        try
                        {
                            Owner = owner;
                        }
                        catch (InvalidOperationException)
                        {
                            // A window that was shown already cannot take an owner.
                        }
                    }
                }
                Focus();
            }

            Initialize();
            m_ViewModel?.InitializeViewModel();
        }

        private void SetViewModel(IViewModel viewModel)
        {
            if (ReferenceEquals(m_ViewModel, viewModel))
                return;
            if (m_ViewModel != null)
                m_ViewModel.Closed -= OnViewModelClosed;
            m_ViewModel = viewModel;
            if (m_ViewModel != null)
                m_ViewModel.Closed += OnViewModelClosed;
            DataContext = m_ViewModel;
            m_ViewToViewModelMappings?.Attach(m_ViewModel);
        }

        private void OnViewModelClosed(object sender, ViewModelClosedEventArgs e)
        {
            if (m_ClosingFromViewModel)
                return;
            m_ClosingFromViewModel = true;
            if (e.Result.HasValue)
            {
                try
                {
                    // Setting DialogResult closes a window shown with ShowDialog.
                    DialogResult = e.Result;
                    return;
                }
                catch (InvalidOperationException)
                {
                    // Not shown as a dialog.
                }
            }
            Close();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (m_ViewModel != null && !m_ViewModel.IsClosed)
                m_ViewModel.CloseViewModel(DialogResult);
        }
    }

    public enum PleaseWaitMode
    {
        NonBlocking,
        NoDelay
    }

    /// <summary>
    /// Settings of the framework's please-wait window. The code shows its own please-wait
    /// views; it only sets the mode here.
    /// </summary>
    public static class PleaseWaitWindow
    {
        public static PleaseWaitMode Mode { get; set; }
    }
}
