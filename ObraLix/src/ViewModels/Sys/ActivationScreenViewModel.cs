/*
 * Runs the licence activation screen. Two editable values, licence code and activator URL, feed an
 * async Activate command that hands them to the screen's activation client, and a Back command
 * closes the screen. Activate is allowed only after the first launch, while the client state is
 * SCGMIdle and the code is non-empty. A successful start sets m_Locked, and later executions are
 * then refused. The client's GotActivationResult event clears the lock and then either closes the
 * screen or shows a message and moves focus. Handlers attached in the constructor are detached in
 * OnClosed.
 */
using System;
using System.Linq.Expressions;
using Catel;
using Catel.Services;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.ModulesAgent;
using VelveTo.ModulesAgent.CertificateGuard;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Sys;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.KeyboardNavigation;


namespace ObraLix.ViewModels.Sys
{
  // ************************************************************************

  public class ActivationScreenViewModel : GkViewModelBase
  {
    #region Fields

    /// <summary>
    /// m_Locked is set after ActivateGasKit succeeds and cleared when a result arrives or the
    /// screen closes. It is touched only through the dispatcher.
    /// </summary>
    private bool m_Locked;
    private bool m_IsBackFocused;
    private readonly ValidatableValue<string> m_LicenceCode = new ValidatableValue<string>();
    private readonly ValidatableValue<string> m_ActivatorUrl = new ValidatableValue<string>();
    /// <summary>
    /// This is true whenever the client's activation state is anything other than SCGMIdle.
    /// </summary>
    private readonly DispatcherEditableValue<bool> m_OperationInProgress = new DispatcherEditableValue<bool>();
    private readonly IActivationScreen m_ActivationScreen;
    private readonly IConfigurationManager m_ConfigurationManager;
    private readonly IShowMessageBox m_MessageService;
    private readonly IGkCommandFactory m_GkCommandFactory;
    private readonly IValueEditorFactory m_ValueEditorFactory;
    private readonly IDispatcherService m_DispatcherService;
    private readonly IOpenFileService m_OpenFileService;
    private readonly ISaveFileService m_SaveFileService;
    private readonly CoreCli.Log.ILog m_Log;

    #endregion

    // ************************************************************************

    #region Construction & destruction

    public ActivationScreenViewModel(
      IActivationScreen ActivationScreen,
      IConfigurationManager ConfigurationManager,
      IShowMessageBox MessageService,
      IGkCommandFactory GkCommandFactory,
      IValueEditorFactory ValueEditorFactory,
      IDispatcherService DispatcherService,
      IOpenFileService OpenFileService,
      ISaveFileService SaveFileService,
      CoreCli.Log.ILog Log
      )
    {
      
      Argument.IsNotNull(() => ActivationScreen);
      Argument.IsNotNull(() => GkCommandFactory);
      Argument.IsNotNull(() => DispatcherService);
      Argument.IsNotNull(() => ValueEditorFactory);
      Argument.IsNotNull(() => ConfigurationManager);
      Argument.IsNotNull(() => MessageService);
      Argument.IsNotNull(() => OpenFileService);
      Argument.IsNotNull(() => SaveFileService);
      Argument.IsNotNull(() => Log);

      
      IsDebug = false;

      m_ActivationScreen = ActivationScreen;
      m_ConfigurationManager = ConfigurationManager;
      m_MessageService = MessageService;
      m_GkCommandFactory = GkCommandFactory;
      m_ValueEditorFactory = ValueEditorFactory;
      m_DispatcherService = DispatcherService;
      m_OpenFileService = OpenFileService;
      m_SaveFileService = SaveFileService;
      m_Log = Log;

      
      // The save dialog needs an existing folder but accepts a new file name. The open dialog
      // accepts only a single existing file.
      m_SaveFileService.CheckPathExists = true;
      m_SaveFileService.CheckFileExists = false;
      m_SaveFileService.ValidateNames = true;
      m_SaveFileService.Filter = " |*.*";
      m_SaveFileService.InitialDirectory = "%USERPROFILE%";
      
      m_OpenFileService.IsMultiSelect = false;
      m_OpenFileService.CheckFileExists = true;
      m_OpenFileService.CheckFileExists = true;
      m_OpenFileService.ValidateNames = true;
      m_OpenFileService.Filter = " |*.*";
      m_OpenFileService.InitialDirectory = "%USERPROFILE%";


      // The parameter factory snapshots both values into ActivateData, so the can-execute check
      // and the execution see the same code and URL. The command's availability depends on the
      // licence code, IsFirstLaunch and the client state.
      RegisterCommand(Activate = m_GkCommandFactory.CreateAsyncCommand(
          () => new ActivateData(m_LicenceCode.GetVal(), m_ActivatorUrl.GetVal()),
        ActivateExecute,
        "ActivateGasKit")
        .CanExecute(CanExecuteActivate, (Param, Res) => this.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.ActivateGasKit), 
        Depends().On(m_LicenceCode).On(m_ConfigurationManager, x => x.IsFirstLaunch).On(CurrentState))
        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ActivateGasKit, Result))
        .Build(), null);
      // After each execution the handler empties the licence code.
      Activate.GkCommandExecuted += ActivateOnGkCommandExecuted;

      // Back is allowed only while the client is idle. Forbidden invocations report
      // Navigation_Back, while the status message uses Navigation_HideModal.
      RegisterCommand(Back = m_GkCommandFactory.CreateCommand(
          OnBackExecute, 
          "Back")
        .CanExecute(
          CanExecuteBack,
        (Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Back),
        Depends().On(CurrentState))
        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_HideModal, Result))
        .Build(), null);


      // The editors write through the setters below, which store the new value and always return
      // Ok.
      LicenceCodeEditor = m_ValueEditorFactory.Create(m_LicenceCode, LicenceCodeValueSetter, "Set_LicenceCode").Build();
      ActivatorUrlEditor = m_ValueEditorFactory.Create(m_ActivatorUrl, ActivatorUrlValueSetter, "Set_ActivatorUrl").Build();
            

      // These subscriptions are removed in OnClosed(bool?).
      m_ActivationScreen.ActivationClient.GotActivationResult += ClientOnLicenceStatusChanged;
      m_ActivationScreen.ActivationClient.ActivationState.ValueChanged += ActivationStateOnValueChanged;

      
      m_OperationInProgress.Value = false;

      // The chained assignment sets both values to the empty string.
      m_LicenceCode.Value = 
      m_ActivatorUrl.Value = string.Empty;

      
      m_LicenceCode.UpdateValue(string.Empty);
      m_ActivatorUrl.UpdateValue(string.Empty);

    }


    #endregion

    // ************************************************************************

    #region Properties

    public ICommand Activate { get; private set; }
    public ICommand Back { get; private set; }
    public bool IsDebug { get; private set; }
    private bool m_IsActivationCodeFocused;
    public bool IsActivationCodeFocused
    {
      get { return m_IsActivationCodeFocused; }
      set
      {
        m_IsActivationCodeFocused = value;
        RaisePropertyChanged("IsActivationCodeFocused");
      }
    }

    public bool IsBackFocused
    {
      get { return m_IsBackFocused; }
      set
      {
        m_IsBackFocused = value;
        RaisePropertyChanged("IsBackFocused");
      }
    }

    public IValueEditor<string> LicenceCodeEditor { get; private set; }
    public IValueEditor<string> ActivatorUrlEditor { get; private set; }

    public IValue<bool> OperationInProgress
    {
      get { return m_OperationInProgress; }
    }

    public IValue<TActivationState> CurrentState
    {
      get { return m_ActivationScreen.ActivationClient.ActivationState; }
    }

    #endregion

    // ************************************************************************

    #region Public & protected methods

    protected override bool DoRefreshFocus()
    {
      // This assigns the backing field, not the property, so no PropertyChanged is raised here.
      // The assigned value, true, is returned.
      return m_IsActivationCodeFocused = true;
    }
    #endregion

    // ************************************************************************

    #region Event Handling

    protected override void OnClosed(bool? Result)
    {
      // Detaching mirrors the constructor's subscriptions. UnLock ensures no lock outlives the
      // screen.
      m_ActivationScreen.ActivationClient.GotActivationResult -= ClientOnLicenceStatusChanged;
      m_ActivationScreen.ActivationClient.ActivationState.ValueChanged -= ActivationStateOnValueChanged;
      Activate.GkCommandExecuted -= ActivateOnGkCommandExecuted;
      UnLock();

      base.OnClosed(Result);
    }


    private Result CanExecuteBack()
    {
      // Closing is blocked while an activation is running, which means any state other than
      // SCGMIdle.
      return CurrentState.GetVal() == TActivationState.SCGMIdle ? Result.Ok : Result.NotOk;
    }

    private Result OnBackExecute()
    {
      return m_ActivationScreen.CloseActivationScreen();
    }

    /// <summary>
    /// An immutable snapshot of the two inputs, passed as the Activate command's parameter.
    /// </summary>
    struct ActivateData
    {
      public string LicenceCode { get; private set; }
      public string ActivatorUrl { get; private set; }
      public ActivateData(string LicenceCode, string ActivatorUrl)
        : this()
      {
        this.LicenceCode = LicenceCode;
        this.ActivatorUrl = ActivatorUrl;
      }
    }
    private Result CanExecuteActivate(ActivateData Data)
    {
      // The checks run in order. Example: not the first launch, state SCGMIdle, but an empty code
      // gives NotOk.
      if (m_ConfigurationManager.IsFirstLaunch.GetVal())
        return Result.NotOk;
      if (CurrentState.GetVal() != TActivationState.SCGMIdle)
        return Result.NotOk;
      return !string.IsNullOrEmpty(Data.LicenceCode) ? Result.Ok : Result.NotOk;
    }

    private Result ActivateExecute(ActivateData Data)
    {
      // m_Locked is read on the dispatcher, where Lock and UnLock also run. If a previous
      // activation has not yet reported a result, the call returns NotOk without contacting the
      // client.
      if (m_DispatcherService.InvokeWithResult(() => m_Locked))
        return Result.NotOk;

      // A null URL is sent as an empty string, but the licence code is sent as given.
      var res = m_ActivationScreen.ActivationClient.ActivateGasKit(Data.LicenceCode, Data.ActivatorUrl ?? string.Empty);

      // The lock is taken only when the client accepted the request, so a failed start leaves
      // Activate usable.
      if (res)
        m_DispatcherService.Invoke(Lock);

      return res;
    }

    private Result CanExecuteOffileWorkflow(bool IsFirstLaunch)
    {
      return IsFirstLaunch ? Result.NotOk : Result.Ok;
    }

    private Result LicenceCodeValueSetter(string NewLicenceCode)
    {
      m_LicenceCode.Value = NewLicenceCode;
      return Result.Ok;
    }

    private Result ActivatorUrlValueSetter(string NewActivatorUrl)
    {
      m_ActivatorUrl.Value = NewActivatorUrl;
      return Result.Ok;
    }



    private void ActivationStateOnValueChanged(
      object Sender,
      EventArgs Args
    )
    {
      m_OperationInProgress.Value = !(m_ActivationScreen.ActivationClient.ActivationState.GetVal() ==
                                      TActivationState.SCGMIdle);

      // The values are refreshed on the dispatcher. The second argument is true only when no
      // operation is in progress.
      m_DispatcherService.Invoke(() =>
      {
        m_ActivatorUrl.UpdateValue(m_ActivatorUrl.Value, !OperationInProgress.GetVal());
        m_LicenceCode.UpdateValue(m_LicenceCode.Value, !OperationInProgress.GetVal());
      });
    }

    private void ClientOnLicenceStatusChanged(
      object Sender,
      GotActivationResultEventArgs LicenceStatusChangedEventArgs
    )
    {
      // The lock is released before either outcome is handled, so Activate can run again.
      m_DispatcherService.Invoke(UnLock);

      if (LicenceStatusChangedEventArgs.ActivationResult)
      {
        // On success the screen closes through the same path as the Back command.
        m_DispatcherService.Invoke(() => OnBackExecute());
        return;
      }

      // On failure the activation result is shown as an info message, and the callback hands the
      // message box result to OnClosed for focus handling.
      m_DispatcherService.Invoke(() => m_MessageService.ShowInfo(LicenceStatusChangedEventArgs.ActivationResult,
        (Res) => OnClosed(Res)));
    }

    /// <summary>
    /// After the message, an Ok result moves focus to Back, and anything else returns it to the
    /// licence code field.
    /// </summary>
    private void OnClosed(Result Res)
    {
      if (Res)
      {
        IsBackFocused = true;
        return;
      }

      IsActivationCodeFocused = true;
    }


    /// <summary>
    /// Clearing the code also makes Activate unavailable, because it depends on a non-empty code.
    /// </summary>
    private void ActivateOnGkCommandExecuted(object Sender, CommandExecutedEventArgs ExecutedEventArgs)
    {
      m_LicenceCode.Value = string.Empty;
    }


    #endregion

    // ************************************************************************
    #region Private methods

    private void Lock()
    {
      // Lock and UnLock are idempotent, so repeated calls from OnClosed and the result handler are
      // harmless.
      if (m_Locked)
        return;
      m_Locked = true;
    }

    private void UnLock()
    {
      if (!m_Locked)
        return;
      m_Locked = false;
    }
    #endregion

    // ************************************************************************
  }

  // ************************************************************************
}
