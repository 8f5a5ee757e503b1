// Stand-in for Catel (Catel.MVVM): a user control that builds its own view model. The view
// model type is the one registered for the control's type in IViewModelLocator; it is built by
// IViewModelFactory with the control's DataContext as model, and becomes the DataContext of
// the control's content (bindings on the control element itself still see the outer
// DataContext). The view model is rebuilt when the DataContext changes, and closed when the
// control is unloaded.
using System;
using System.ComponentModel;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace Catel.Windows.Controls
{
    public class UserControl : System.Windows.Controls.UserControl, IUserControl
    {
        private readonly ViewToViewModelMappings m_ViewToViewModelMappings;
        private IViewModel m_ViewModel;
        private IViewModel m_ContentViewModel;
        private object m_ViewModelDataContext;
        private bool m_ViewModelIsDataContext;
        private bool m_IsLoaded;

        public UserControl()
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            m_ViewToViewModelMappings = new ViewToViewModelMappings(this);
            Loaded += (s, e) => OnLoadedInternal(e);
            Unloaded += (s, e) => OnUnloadedInternal(e);
            DataContextChanged += (s, e) => OnDataContextChangedInternal();
        }

        #region Defaults of the framework's view features
        // The stand-in draws no info bar, adds no warning and error validator and moves no
        // styles onto a view model grid; these switches are kept for the callers that turn the
        // features off.
        public static bool DefaultSkipSearchingForInfoBarMessageControlValue { get; set; }

        public static bool DefaultCreateWarningAndErrorValidatorForViewModelValue { get; set; }

        public static bool DefaultTransferStylesAndTransitionsToViewModelGridValue { get; set; }
        #endregion

        public event EventHandler<EventArgs> ViewModelChanged;

        public event EventHandler<PropertyChangedEventArgs> ViewModelPropertyChanged;

        public IViewModel ViewModel => m_ViewModel;

        /// <summary>When set, the control builds no view model: one that is its DataContext is taken as it is.</summary>
        public bool PreventViewModelCreation { get; set; }

        protected virtual void OnLoaded(EventArgs e)
        {
        }

        protected virtual void OnUnloaded(EventArgs e)
        {
        }

        protected virtual void OnViewModelChanged()
        {
        }

        protected virtual void OnViewModelClosed(object sender, ViewModelClosedEventArgs e)
        {
        }

        protected override void OnContentChanged(object oldContent, object newContent)
        {
            base.OnContentChanged(oldContent, newContent);
            if (oldContent is FrameworkElement oldElement && m_ContentViewModel != null && ReferenceEquals(oldElement.ReadLocalValue(DataContextProperty), m_ContentViewModel))
                oldElement.ClearValue(DataContextProperty);
            m_ContentViewModel = null;
            ApplyViewModelToContent();
        }

        private void OnLoadedInternal(RoutedEventArgs e)
        {
            m_IsLoaded = true;
            UpdateViewModel();
            OnLoaded(e);
        }

        private void OnUnloadedInternal(RoutedEventArgs e)
        {
            m_IsLoaded = false;
            OnUnloaded(e);
            SetViewModel(null, null, false);
        }

        private void OnDataContextChangedInternal()
        {
            if (m_IsLoaded)
                UpdateViewModel();
        }

        private void UpdateViewModel()
        {
            object dataContext = DataContext;
            if (m_ViewModel != null && !m_ViewModel.IsClosed && ReferenceEquals(dataContext, m_ViewModelDataContext))
                return;

            if (PreventViewModelCreation)
            {
                SetViewModel(dataContext as IViewModel, dataContext, dataContext is IViewModel);
                return;
            }
            var viewModelType = ViewModelHost.ResolveViewModelType(GetType());
            if (viewModelType == null)
            {
                SetViewModel(null, null, false);
                return;
            }
            var viewModel = ViewModelHost.CreateViewModel(viewModelType, dataContext);
            SetViewModel(viewModel, dataContext, viewModel != null && ReferenceEquals(viewModel, dataContext));
        }

        private void SetViewModel(IViewModel viewModel, object dataContext, bool viewModelIsDataContext)
        {
            var oldViewModel = m_ViewModel;
            if (ReferenceEquals(oldViewModel, viewModel))
                return;

            if (oldViewModel != null)
            {
                if (!m_ViewModelIsDataContext)
                    oldViewModel.CloseViewModel(null);
                oldViewModel.PropertyChanged -= OnViewModelPropertyChangedInternal;
                oldViewModel.Closed -= OnViewModelClosedInternal;
            }

            m_ViewModel = viewModel;
            m_ViewModelDataContext = dataContext;
            m_ViewModelIsDataContext = viewModelIsDataContext;

            if (viewModel != null)
            {
                viewModel.PropertyChanged += OnViewModelPropertyChangedInternal;
                viewModel.Closed += OnViewModelClosedInternal;
            }
            m_ViewToViewModelMappings?.Attach(viewModel);
            ApplyViewModelToContent();

            if (viewModel != null)
                viewModel.InitializeViewModel();

            ViewModelChanged?.Invoke(this, EventArgs.Empty);
            OnViewModelChanged();
        }

        private void ApplyViewModelToContent()
        {
            if (!(Content is FrameworkElement content))
                return;
            if (m_ViewModel != null)
            {
                content.DataContext = m_ViewModel;
                m_ContentViewModel = m_ViewModel;
            }
            else if (m_ContentViewModel != null)
            {
                // Only the view model this control put there is taken away.
                if (ReferenceEquals(content.ReadLocalValue(DataContextProperty), m_ContentViewModel))
                    content.ClearValue(DataContextProperty);
                m_ContentViewModel = null;
            }
        }

        private void OnViewModelPropertyChangedInternal(object sender, PropertyChangedEventArgs e)
        {
            ViewModelPropertyChanged?.Invoke(this, e);
        }

        private void OnViewModelClosedInternal(object sender, ViewModelClosedEventArgs e)
        {
            OnViewModelClosed(sender, e);
        }
    }
}
