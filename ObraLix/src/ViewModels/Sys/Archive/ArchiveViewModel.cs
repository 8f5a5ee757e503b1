/*
 * Drives the archive screen and the archive creation dialog. ArchiveViewModel lists the archive
 * manager's archives and tracks one selection. It exposes two commands: one makes an archive by
 * handing off to the screen's creation step, and the other restores the selected archive after a
 * confirmation and only in configuration mode. ArchiveCreationConfirmationViewModel collects a
 * name and a comment through value editors and submits them to the archive manager in an async
 * command. It then uses the dispatcher either to show the failure or to navigate back. Both
 * constructors store their injected services before building commands, because the command
 * callbacks and dependencies read those fields.
 */
using System.Collections.ObjectModel;
using System.Linq;
using Catel;
using Catel.Windows;
using Catel.Runtime.Serialization;
using Catel.Data;
using Catel.Windows.Controls;
using CoreCli.Log;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.ModulesAgent.ArchiveManager;
using ObraLix.Services.Message;
using ObraLix.Screens.Sys;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using LibCsServices.ScreenNavigation;
using LibCsMvvm.Commands;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Sys.Archive
{
  //------------------------------------------------------------
  public class ArchiveViewModel : GkViewModelBase
  {
    #region c-tor
    public ArchiveViewModel(IArchiveScreen ArchiveScreen,
                            IArchiveManager ArchiveManager,
                            IGkCommandFactory GkCommandFactory,
                            ILocalizedMessageService MessageService,
                            ILog Log)
    {
      // Each check throws on null, so every later use of the stored services can skip null tests.
      Argument.IsNotNull("ArchiveScreen", ArchiveScreen);
      Argument.IsNotNull("ArchiveManager", ArchiveManager);
      Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
      Argument.IsNotNull("MessageService", MessageService);
      Argument.IsNotNull("Log", Log);

      m_Log = CreateLog(Log);
      m_ArchiveScreen = ArchiveScreen;
      m_ArchiveManager = ArchiveManager;
      m_GkCommandFactory = GkCommandFactory;
      m_MessageService = MessageService;

      // Commands are built before the first selection is set, and both steps need m_ArchiveManager
      // to be assigned already.
      InitCommands();
      InitSelected();
    }
    #endregion

    #region Commands & init
    private void InitCommands()
    {
      // The can-execute check lists the manager's CanMakeGkArchive value as its dependency. A
      // forbidden attempt is reported under the ArchiveManager_MakeArchive event, and the status
      // is wrapped as a blocking message for the same event.
      RegisterCommand( MakeArchive = m_GkCommandFactory.CreateCommand(OnMakeArchiveExecute, GetCommandName(() => MakeArchive))
                                                       .CanExecute(OnMakeArchiveCanExecute,
                                                                   Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.ArchiveManager_MakeArchive),
                                                                   Depends().On(m_ArchiveManager.CanMakeGkArchive))
                                                       .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,  GkEvents.ArchiveManager_MakeArchive, Result) )
                                                       .Build() );
      // The command property has a private setter assigned outside the property system, so the
      // change is raised by hand for bindings made before construction ended.
      RaisePropertyChanged(() => MakeArchive);

      // The restore command takes a RestorationFromArchiveData parameter built by
      // CreateRestorationFromArchiveData. Its availability depends on the archive list, the
      // selection and the manager's restore permission.
      // UIMessages.Archive_RestoreFromArchiveConfirmation is the confirmation text.
      RegisterCommand( RestoreFromArchive = m_GkCommandFactory.CreateAsyncCommand<RestorationFromArchiveData>(CreateRestorationFromArchiveData, OnRestoreFromArchiveExecute, GetCommandName(() => RestoreFromArchive))
                                            .CanExecute(OnRestoreFromArchiveCanExecute,
                                            (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Archive_RestoreFromArchive),
                                            Depends().On(this, X => X.Archives)
                                                     .On(this, X => X.Selected)
                                                     .On(m_ArchiveManager.CanRestoreGasKitFromArchive) )
                                            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking,  GkEvents.Archive_RestoreFromArchive, Result) )
                                            .WithConfirmation( UIMessages.Archive_RestoreFromArchiveConfirmation)
                                            .Build() );
      RaisePropertyChanged(() => RestoreFromArchive);
    }
    /// <summary>
    /// Builds the restore parameter from the selection at that moment; Archive may be null, which
    /// OnRestoreFromArchiveExecute handles.
    /// </summary>
    private RestorationFromArchiveData CreateRestorationFromArchiveData() { return new RestorationFromArchiveData(Selected); }
    #endregion

    public ICommand MakeArchive            { get; private set; }
    public ICommand RestoreFromArchive     { get; private set; }

    #region public fields & properties
    //-------------------------------------------
    protected override bool DoRefreshFocus()
    {
      // Assigns focus and returns the same value: focused only while an archive is selected.
      return IsFocused = Selected != null;
    }
    //-------------------------------------------
    private void InitSelected()
    {
      // Selects the first archive, or null when the manager's list is empty.
      Selected = Archives.FirstOrDefault();
    }
    private void ShowMessage(Result Res)
    {
      m_MessageService.ShowResult(Res);
    }
    //-------------------------------------------
    // Commands
    //-------------------------------------------
    private Result OnMakeArchiveExecute()
    {
      return m_ArchiveScreen.SubmitArchiveCreation();
    }
    private Result OnRestoreFromArchiveExecute(RestorationFromArchiveData Data)
    {
      // With no archive in the parameter, a message is shown but OK is returned, so the command
      // itself does not report a failure.
      if (Data.Archive == null)
      {
        m_MessageService.ShowResult( UIMessages.ArchiveToRestoreNotSelected );
        return ResCode.OK;
      }
      // A failed restore is both shown to the user and returned to the command, which also wraps
      // it as a blocking status.
      var Res = Data.Archive.RestoreFromArchive();
      if (!Res) ShowMessage( Res );
      return Res;
    }
    //-------------------------------------------
    private Result OnMakeArchiveCanExecute()
    {
      // Reads the manager's current make-archive permission, passing Edit_NoAccess to GetVal.
      return m_ArchiveManager.CanMakeGkArchive.GetVal(ResCode.Edit_NoAccess);
    }
    private Result OnRestoreFromArchiveCanExecute(RestorationFromArchiveData Data)
    {
      // Checks run in order and the first failure wins. For example, in configuration mode with
      // two archives and nothing selected, the result is AR_NoArchiveSelectedToRestoration. These
      // checks read the live Archives and Selected, not the Data parameter.
      if (!IsCfgMode) return ResCode.AR_NoNavigationParentScreen;
      if (Archives == null) return ResCode.Edit_NoAccess;
      if (Archives.Count == 0) return ResCode.AR_NoArchiveFoundToRestoration;
      if (Selected == null) return ResCode.AR_NoArchiveSelectedToRestoration;
      return m_ArchiveManager.CanRestoreGasKitFromArchive.GetVal(ResCode.Edit_NoAccess);
    }
    //-------------------------------------------
    public ObservableCollection<IArchive> Archives       { get { return m_ArchiveManager.Items; } }

    /// <summary>
    /// Catel-registered property, so SetValue raises change notification for bindings and for the
    /// restore command's dependency on Selected.
    /// </summary>
    public static readonly PropertyData SelectedProperty = RegisterProperty<ArchiveViewModel, IArchive>(Model => Model.Selected);
    public IArchive Selected
    {
      get { return GetValue<IArchive>(SelectedProperty); }
      // Focus is cleared before the new value and set again afterwards only if the view is
      // visible. A bound view therefore sees a false-to-true change on each new selection, even
      // when focus was already true.
      set { IsFocused = false;
            SetValue(SelectedProperty, value);
            if (IsVisible) IsFocused = true;
          }
    }

    /// <summary>
    /// Registered with a default of false; only this view model can change it.
    /// </summary>
    public static readonly PropertyData IsFocusedProperty = RegisterProperty("IsFocused", typeof(bool), () => false);
    public bool IsFocused
    {
      get { return GetValue<bool>(IsFocusedProperty); }
      private set { SetValue(IsFocusedProperty, value); }
    }

    /// <summary>
    /// True only when the screen's current navigation mode is Configuration; the restore command's
    /// first check uses it.
    /// </summary>
    public bool IsCfgMode { get { return m_ArchiveScreen.CurrentMode.GetVal() == GasKitNavigationMode.Configuration; } }

    #endregion

    #region Private fields & properties
    //==========================================================
    struct RestorationFromArchiveData
    {
      /// <summary>
      /// Chaining to this() initialises the struct before its auto-property is assigned.
      /// </summary>
      public RestorationFromArchiveData(IArchive Archive) : this() { this.Archive = Archive; }
      public IArchive Archive { get; private set; }
    };
    //==========================================================
    private readonly ILog m_Log;
    private readonly IArchiveScreen m_ArchiveScreen;
    private readonly IArchiveManager m_ArchiveManager;
    private readonly IGkCommandFactory m_GkCommandFactory;
    private readonly ILocalizedMessageService m_MessageService;
    #endregion
  }; //public class ArchiveViewModel

  //============================================================
  //============================================================
  //============================================================
  //============================================================
  //============================================================
  //============================================================

  public class ArchiveCreationConfirmationViewModel : GkViewModelBase
  {
    #region c-tor
    public ArchiveCreationConfirmationViewModel(IArchiveCreationConfirmationScreen ArchiveCreationConfirmationScreen,
                                                IArchiveManager ArchiveManager,
                                                IGasKitNavigation GasKitNavigation,
                                                CoreCs.Values.common.ValueEditor.IValueEditorFactory ValueEditorFactory,
                                                IGkCommandFactory GkCommandFactory,
                                                CoreCs.Services.IDispatcherService DispatcherService,
                                                ILocalizedMessageService MessageService,
                                                ILog Log)
    {
      Argument.IsNotNull("ArchiveScreen", ArchiveCreationConfirmationScreen);
      Argument.IsNotNull("ArchiveManager", ArchiveManager);
      Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
      Argument.IsNotNull("DispatcherService", DispatcherService);
      Argument.IsNotNull("MessageService", MessageService);
      Argument.IsNotNull("Log", Log);

      m_Log = CreateLog(Log);
      m_ArchiveCreationConfirmationScreen = ArchiveCreationConfirmationScreen;
      m_ArchiveManager = ArchiveManager;
      m_GasKitNavigation = GasKitNavigation;
      m_GkCommandFactory = GkCommandFactory;
      m_DispatcherService = DispatcherService;
      m_MessageService = MessageService;

      // Each editor holds a dispatcher-backed value together with a callback that writes edits
      // back into it. CreateSubmitData reads these values when a submit runs.
      ArchiveName    = ValueEditorFactory.Create(m_ArchiveName, SetArchiveName, "SetArchiveName").Build();
      ArchiveComment = ValueEditorFactory.Create(m_ArchiveComment, SetArchiveComment, "SetArchiveComment").Build();

      InitCommands();
    }

    #endregion

    #region Commands & init
    private void InitCommands()
    {
      // Only the execute step is configured here. Failures are shown by OnSubmitted rather than
      // through a status message.
      RegisterCommand( SubmitArchiveCreation = m_GkCommandFactory.CreateAsyncCommand<SubmitData>(CreateSubmitData, OnSubmitArchiveCreationExecute, GetCommandName(() => SubmitArchiveCreation))
                                               .Build());

      // Navigation back reports its result as a blocking status under the Navigation_Back event.
      RegisterCommand( Back = m_GkCommandFactory.CreateCommand(OnBackExecute, GetCommandName(() => Back))
                                                .WithStatus( (Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Back, Result)).Build() );

    }
    /// <summary>
    /// Takes a snapshot of the manager and of the current name and comment, so edits made after
    /// submit starts do not change what is archived.
    /// </summary>
    private SubmitData CreateSubmitData() { return new SubmitData(m_ArchiveManager, m_ArchiveName.GetVal(), m_ArchiveComment.GetVal()); }
    /// <summary>
    /// On failure, the dialog stays open and shows the result; only on success does navigation go
    /// back.
    /// </summary>
    private void OnSubmitted(Result Result)
    {
      if (!Result)
      {
        m_MessageService.ShowResult(Result);
        return;
      }
      m_GasKitNavigation.Back();
    }
    //---------------------------------------------------
    // Callbacks
    private Result SetArchiveName(string ArchiveName)
    {
      // Always accepts the text as given and returns OK, with no validation of its own.
      m_ArchiveName.Value = ArchiveName;
      return ResCode.OK;
    }
    private Result SetArchiveComment(string ArchiveComment)
    {
      m_ArchiveComment.Value = ArchiveComment;
      return ResCode.OK;
    }
    #endregion

    public ICommand SubmitArchiveCreation { get; private set; }
    public ICommand Back {get; private set;}

    //-------------------------------------------
    // Commands
    //-------------------------------------------
    private Result OnBackExecute()
    {
      return m_GasKitNavigation.Back();
    }
    /// <summary>
    /// Runs as the body of the async command and uses only the snapshot in Data.
    /// </summary>
    private Result OnSubmitArchiveCreationExecute(SubmitData Data)
    {
      CoreCli.Log.Logs.Trace(m_Log, "Make archive"); 
      CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGkArchive> ArchiveId;
      var Res = Data.ArchiveManager.MakeArchive(Data.ArchiveName, Data.ArchiveComment, out ArchiveId);
      // Outcome handling is queued on the dispatcher service so the message or navigation runs
      // there, not on the thread that runs this method. The result is also returned to the
      // command.
      m_DispatcherService.BeginInvoke( () => OnSubmitted(Res)); 
      CoreCli.Log.Logs.Info(m_Log, "Archive creating Result: {0}", Res);
      return Res;
    }
    //-------------------------------------------

    public IValueEditor<string>   ArchiveName      { get; private set; }
    public IValueEditor<string>   ArchiveComment   { get; private set; }

    #region Private fields & properties
    //===============================================
    struct SubmitData
    {
      /// <summary>
      /// Chaining to this() lets the constructor assign the struct's auto-properties.
      /// </summary>
      public SubmitData(IArchiveManager ArchiveManager, string ArchiveName, string ArchiveComment) : this()
      {
        this.ArchiveManager = ArchiveManager;
        this.ArchiveName    = ArchiveName;
        this.ArchiveComment = ArchiveComment;
      }
      public IArchiveManager ArchiveManager { get; private set; }
      public string ArchiveName    { get; private set; }
      public string ArchiveComment { get; private set; }
    };
    //===============================================
    private readonly ILog m_Log;
    private readonly IArchiveCreationConfirmationScreen  m_ArchiveCreationConfirmationScreen;
    private readonly IArchiveManager m_ArchiveManager;
    private readonly IGkCommandFactory m_GkCommandFactory;
    private readonly ILocalizedMessageService m_MessageService;
    private readonly IGasKitNavigation m_GasKitNavigation;
    private readonly CoreCs.Services.IDispatcherService m_DispatcherService;

    /// <summary>
    /// Backing stores for the name and comment editors; the setter callbacks write into them and
    /// CreateSubmitData reads them.
    /// </summary>
    private readonly CoreCs.Values.common.Value.DispatcherEditableValue<string> m_ArchiveName = new CoreCs.Values.common.Value.DispatcherEditableValue<string>();
    private readonly CoreCs.Values.common.Value.DispatcherEditableValue<string> m_ArchiveComment = new CoreCs.Values.common.Value.DispatcherEditableValue<string>();

    #endregion
  };
}
