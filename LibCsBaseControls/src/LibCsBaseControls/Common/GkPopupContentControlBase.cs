/*
 * Ties a popup's content control to its PopupContentViewModelBase across opening, closing, loading
 * and view model changes. OnOpen registers the popup instance and tells the view model it opened;
 * OnClose unregisters it, tells the view model it closed and then runs the OnClosing hook for
 * subclasses. Close asks the view model to close, or, while no view model is set, defers the
 * request until OnViewModelChanged sees one. PopupContentClosed is raised when the view model is
 * closed or asks to close, and a flag keeps register and unregister calls paired.
 */
#region usings

using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using CoreCli.Log;
using CoreCs.Containers;
using Catel.IoC;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsMvvm.ViewModels;

#endregion

namespace LibCsBaseControls.Common
{
  public class GkPopupContentControlBase : RegisterableGkControl, IGkPopupControl, IGkScreenControlActiveController
  {
    #region constructor

    public GkPopupContentControlBase()
    {
      Logs.Debug(m_Log, "({0}) .ctor()", GetHashCode());
    }

    public GkPopupContentControlBase(IVisualTreeHelper Tree)
      : base(Tree)
    {
      Logs.Debug(m_Log, "({0}) .ctor()", GetHashCode());
    }

    #endregion

    #region IGkScreenControl members

    /// <summary>
    /// Popup content always reports itself as modal.
    /// </summary>
    public bool IsModal
    {
      get { return true; }
    }


    public IGkScreenControl ParentScreenControl { get; private set; }


    /// <summary>
    ///   Вернуть фокус
    /// </summary>
    /// <param name="UpdateRequested">контрол уже запрашивал обновление</param>
    public bool RestoreFocus(bool UpdateRequested)
    {
      // UpdateRequested is ignored; a fresh request is always made, and OnUpdateFocus answers it
      // by moving focus to the first element inside the popup.
      Logs.Debug(m_Log, "RestoreFocus(): UpdateFocus()");
      return UpdateFocus(new RefreshFocusArg());
    }


    public void ResetLastFocusedElement()
    {
    }


    /// <summary>
    /// The last focused element is not tracked, so this always returns null.
    /// </summary>
    public FrameworkElement LastFocusedElement()
    {
      return null;
    }

    #endregion

    #region IGkPopupControl members

    public void Close()
    {
      Logs.Debug(m_Log, "Close()");
      // With a view model, its close command runs and any deferred close is cancelled; without
      // one, the flag makes the next OnViewModelChanged call Close again once a view model is
      // assigned.
      var viewModel = ViewModel as PopupContentViewModelBase;

      if (viewModel != null)
      {
        Logs.Debug(m_Log, "Close(): call Vm close command");
        viewModel.ClosePopup.Execute();
        m_IsCloseOnViewModelChanged = false;
      }
      else
      {
        Logs.Debug(m_Log, "Close(): Vm is null. Waiting Vm for close");
        m_IsCloseOnViewModelChanged = true;
      }
    }


    public void OnOpen()
    {
      // Registration happens before the view model check, so the instance is registered even when
      // no view model is set; a view model that is already closed is only warned about and still
      // gets OnOpen.
      Register();
      var viewModel = ViewModel as PopupContentViewModelBase;
      if (viewModel == null)
        return;

      if (viewModel.IsClosed)
      {
        Logs.Warning(m_Log, "OnOpen() (#{0}) - PopupContent ViewModel is CLOSED", GetHashCode());
      }
      Logs.Debug(m_Log, "OnOpen() (#{0}), vmID = {1}", GetHashCode(), viewModel.UniqueIdentifier);
      viewModel.OnOpen();
    }


    public void OnClose()
    {
      // The order is unregister, then the view model's OnClosed, then the OnClosing hook; when the
      // view model is null the hook is skipped.
      Unregister();
      var viewModel = ViewModel as PopupContentViewModelBase;
      if (viewModel == null)
      {
        Logs.Warning(m_Log, "OnClose() (#{0}), ViewModel is null", GetHashCode());
        return;
      }
      Logs.Debug(m_Log, "OnClose() (#{0}), OnClosed() vmID = {1}", GetHashCode(), viewModel.UniqueIdentifier);
      viewModel.OnClosed();
      OnClosing();
    }

    #endregion

    #region protected methods

    /// <summary>
    /// Runs last in OnClose, after the view model has been told it closed; subclasses such as the
    /// grid popup commit pending edits here.
    /// </summary>
    protected virtual void OnClosing()
    {
    }

    #endregion

    #region overrides

    protected override void OnLoaded(EventArgs E)
    {
      var viewModel = ViewModel as PopupContentViewModelBase;
      // The parent screen control is looked up even for an invisible control, but the base loading
      // logic runs only while the control is visible.
      SetParentScreenControl();
      if (IsVisible)
      {
        Logs.Debug(m_Log, "OnLoaded processed - visible control (#{0}), vmID = {1}", GetHashCode(),
          viewModel != null ? viewModel.UniqueIdentifier : -1);
        base.OnLoaded(E);
      }
      else
        Logs.Debug(m_Log, "OnLoaded supressed - invisible control (#{0}), vmID = {1}", GetHashCode(),
          viewModel != null ? viewModel.UniqueIdentifier : -1);
    }


    protected override void OnUnloaded(EventArgs e)
    {
      var viewModel = ViewModel as PopupContentViewModelBase;
      Logs.Debug(m_Log, "OnUnloaded() (#{0}), vmID = {1}", GetHashCode(),
        viewModel != null ? viewModel.UniqueIdentifier : -1);
      base.OnUnloaded(e);
      // Guarded so that unloading after a normal OnClose does not log an unregister warning; the
      // parent screen link is dropped because the control has left the visual tree.
      if (m_IsRegistered)
        Unregister();

      ParentScreenControl = null;
    }


    protected override void OnViewModelClosed(object sender, Catel.MVVM.ViewModelClosedEventArgs e)
    {
      var viewModel = ViewModel as PopupContentViewModelBase;
      Logs.Debug(m_Log, "OnViewModelClosed() (#{0}), vmID = {1}", GetHashCode(),
        viewModel != null ? viewModel.UniqueIdentifier : -1);
      base.OnViewModelClosed(sender, e);
      // Raised after the base handling so listeners see the view model already closed and can drop
      // their reference to this view.
      RaisePopupContentClosed();
    }


    protected override void OnViewModelChanged()
    {
      var viewModel = ViewModel as PopupContentViewModelBase;
      Logs.Debug(m_Log, "OnViewModelChanged() (#{0}), vmID = {1}", GetHashCode(),
        viewModel != null ? viewModel.UniqueIdentifier : -1);

      // The old view model is unsubscribed first so a replaced view model can no longer raise
      // close requests for this control.
      if (m_SubscribedViewModel != null)
        m_SubscribedViewModel.PopupCloseRequested -= PopupContentVmOnPopupCloseRequested;
      m_SubscribedViewModel = viewModel;

      if (viewModel != null)
      {
        viewModel.PopupCloseRequested += PopupContentVmOnPopupCloseRequested;
        // Completes a Close call that arrived before any view model was set.
        if (m_IsCloseOnViewModelChanged)
          Close();
      }
      base.OnViewModelChanged();
    }


    private void PopupContentVmOnPopupCloseRequested(object Sender, EventArgs Args)
    {
      RaisePopupContentClosed();
    }


    /// <summary>
    ///   Контрол закрыт. Во внутренней вью-модели. Необходимо оповестить основную
    ///   вью-модель. Чтобы вью лишилось ссылки на вынутую из визуального дерева вью-модель
    ///   и помечено на удаление
    /// </summary>
    private void RaisePopupContentClosed()
    {
      var handler = PopupContentClosed;
      if (handler != null)
        handler(this, EventArgs.Empty);
    }


    public event EventHandler PopupContentClosed;


    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      // The shared First traversal request sends focus to the first focusable element inside the
      // popup, and the result is stored in the focus argument.
      Args.SetFocused(FocusHelper.MoveFocus(string.Format("{0}.FocusOnOpened", GetNameForLog()), this,
        m_TraversalDirection));
    }


    private void SetParentScreenControl()
    {
      // When no parent screen control is found, the previous value is kept rather than cleared.
      var screenControl = VisualTreeHelper.FindVisualParent<IGkScreenControl>(this);
      if (screenControl != null)
      {
        ParentScreenControl = screenControl;
        Logs.Debug(m_Log, "ParentScreenControl: {0}, Type: {1}", ParentScreenControl, GetNameForLog());
      }
    }


    private void Register()
    {
      // A second Register is only warned about, so RegisterPopupInstance runs at most once per
      // open.
      if (m_IsRegistered)
      {
        Logs.Warning(m_Log, "Already registered (#{0})", GetHashCode());
        return;
      }

      Logs.Debug(m_Log, "Registered (#{0})", GetHashCode());
      m_IsRegistered = true;
      RegisterPopupInstance();
    }


    private void Unregister()
    {
      // Mirrors Register: without a matching registration nothing is undone and only a warning is
      // logged.
      if (!m_IsRegistered)
      {
        Logs.Warning(m_Log, "Not registered (#{0})", GetHashCode());
        return;
      }

      Logs.Debug(m_Log, "Unregistered (#{0})", GetHashCode());
      m_IsRegistered = false;
      UnRegisterPopupInstance();
    }


    protected override AutomationPeer OnCreateAutomationPeer()
    {
      return AutomationPeerFactory.CreateFrameworkElementAutomationPeer(this);
    }

    #endregion

    #region private field

    /// <summary>
    /// True between Register and Unregister; it stops the instance being registered or unregistered
    /// twice.
    /// </summary>
    private bool m_IsRegistered;
    private static readonly ILog m_Log;
    /// <summary>
    /// One traversal request shared by all instances, because it only describes the direction.
    /// </summary>
    private static readonly TraversalRequest m_TraversalDirection = new TraversalRequest(FocusNavigationDirection.First);
    /// <summary>
    /// Set when Close runs without a view model, cleared once the close command has executed.
    /// </summary>
    private bool m_IsCloseOnViewModelChanged;
    /// <summary>
    /// Kept so the close-request handler can be removed from exactly the view model it was attached
    /// to.
    /// </summary>
    private PopupContentViewModelBase m_SubscribedViewModel;

    #endregion

    #region constructor

    static GkPopupContentControlBase()
    {
      // The logger name is built from GkPopupContentControl, so every subclass writes under that
      // same name.
      m_Log =
        IoC.Instance.ResolveType<ILog>()
         .DuplicateAdd("Controls.GkPopupContentControl." + typeof(GkPopupContentControl).Name);
    }

    #endregion
  }


  public class GkPopupContentControl : GkPopupContentControlBase
  {
    #region constructor

    static GkPopupContentControl()
    {
      // In the designer the default style key is left unchanged.
      if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
        return;

      DefaultStyleKeyProperty.OverrideMetadata(typeof(GkPopupContentControl),
        new FrameworkPropertyMetadata(typeof(GkPopupContentControl)));
    }

    #endregion
  }
}
