/*
 * Builds the popup menu of commands that open the goods catalog for creating a document, with one
 * entry for all departments plus one per department. CommandByDepartment owns an async command
 * that opens the catalog on the dispatcher for its department. The view model keeps these commands
 * in CmdAddByDepartment and rebuilds them whenever the department list changes. Each time the
 * popup opens, it wraps every command into a GoodDictionaryDocumentCreateCommand subclass and puts
 * the wrapper in AdditionalCommands. Execution stays pending until the goods managers are ready,
 * and then CanExecute is raised again.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using Catel;
using VelveTo;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.AdditionalCommands;
using ObraLix.Models.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Goods
{
    // Logs here is the log helper, not the namespace ObraLix.ViewModels.DBaseGoods.Office.Logs.
    using Logs = CoreCli.Log.Logs;

  /// <summary>
  /// Menu wrapper that forwards CanExecute and Execute to an inner command and reports invocation
  /// to the additional-commands machinery.
  /// </summary>
  public class GoodDictionaryDocumentCreateCommand : AdditionalCommandWrapper
  {
    #region Constructors

    /// <summary>
    /// The constructor is protected, so only the two subclasses below create wrappers.
    /// </summary>
    protected GoodDictionaryDocumentCreateCommand(LibCsMvvm.Commands.ICommand RealCommand, IGkCommandFactory GkCommandFactory, string Tag)
    {
      m_RealCommand = RealCommand;

      RegisterCommand(
        Command =
          GkCommandFactory.CreateCommand(OnExecute, Tag)
            .CanExecute(OnCanExecute, ReactionOnForbiddenAdditionalCommand)
            .Build());
    }

    #endregion

    #region Methods

    private Result OnCanExecute()
    {
      // When the inner command refuses, its Tip result (or the default) is passed up, and the
      // factory routes it to ReactionOnForbiddenAdditionalCommand.
      if(!m_RealCommand.CanExecute())
        return m_RealCommand.Tip.GetValueOrDefault();

      return Result.OPERATION_OK;
    }

    private Result OnExecute()
    {
      m_RealCommand.Execute();
      // Invocation is raised after the inner Execute returns, and the wrapper reports OK whatever
      // the inner command does.
      RaiseInvoked();

      return Result.OPERATION_OK;
    }

    #endregion

    #region Fields

    private readonly LibCsMvvm.Commands.ICommand m_RealCommand;

    #endregion
  }

  /// <summary>
  /// Wraps the all-departments entry, whose Department is null, so it carries no Representation.
  /// </summary>
  public class GoodDictionaryDocumentCreateCommandByDepartmentAll : GoodDictionaryDocumentCreateCommand
  {
    #region Constructors

    public GoodDictionaryDocumentCreateCommandByDepartmentAll(LibCsMvvm.Commands.ICommand RealCommand, IGkCommandFactory GkCommandFactory, string Tag)
      : base(RealCommand, GkCommandFactory, Tag)
    {}

    #endregion
  }

  public class GoodDictionaryDocumentCreateCommandByDepartment : GoodDictionaryDocumentCreateCommand
  {
    #region Constructors

    public GoodDictionaryDocumentCreateCommandByDepartment(string DepartmentName, LibCsMvvm.Commands.ICommand RealCommand, IGkCommandFactory GkCommandFactory, string Tag)
      : base(RealCommand, GkCommandFactory, Tag)
    {
      // The name is copied when the wrapper is built, so a later rename shows only after the popup
      // reopens.
      Representation = DepartmentName;
    }

    #endregion

    #region Properties

    public string Representation { get; private set; }

    #endregion
  }

  public class GoodDictionaryDocumentsCreateCommandsViewModel : AdditionalCommandsViewModelBase
  {
    #region local types

    /// <summary>
    /// Carries the target department from CreateCommandContextData to the execute and can-execute
    /// callbacks.
    /// </summary>
    public class CommandContextData
    {
      public CommandContextData(Id<CDepartment> TargetDepartmentId)
      {
        this.TargetDepartmentId = TargetDepartmentId;
      }

      public Id<CDepartment> TargetDepartmentId
      {
        get;
        private set;
      }
    }

    public class CommandByDepartment
    {
      public CommandByDepartment(GoodDictionaryDocumentsCreateCommandsViewModel ViewModel, IDepartmentData Department, IDBaseGoodsManager DBaseGoodsManager, IGkCommandFactory GkCommandFactory, IGasKitNavigation GasKitNavigation, IDispatcherService DispatcherService)
      {
        this.Department = Department;
        m_DBaseGoodsManager = DBaseGoodsManager;
        m_GkCommandFactory = GkCommandFactory;
        m_GasKitNavigation = GasKitNavigation;
        m_DispatcherService = DispatcherService;

        InitCommand(ViewModel);
      }

      public IDepartmentData Department { get; private set; }
      public LibCsMvvm.Commands.ICommand CrtDocCommand { get; private set; }

      private void InitCommand(GoodDictionaryDocumentsCreateCommandsViewModel ViewModel)
      {
        // Every per-department command uses the same tag "CmdAddAllGoods" and is registered on the
        // parent view model. Forbidden attempts are reported through the parent as a navigation
        // event.
        ViewModel.RegisterCommand(
          CrtDocCommand = m_GkCommandFactory.CreateAsyncCommand<CommandContextData>(CreateCommandContextData, CmdAddDocumentExecute, "CmdAddAllGoods")
            .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
            .CanExecute(CanAddDocumentExecute,
              (O, Result) =>
              {
                ViewModel.OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open);
              })
            .Build());
      }

      private CommandContextData CreateCommandContextData()
      {
        // A null Department, which is the all-departments entry, yields a default Id.
        return (Department == null) ? new CommandContextData(default(Id<CDepartment>)) : new CommandContextData(Department.Id);
      }

      private Result CmdAddDocumentExecute(CommandContextData Context)
      {
        // Navigation is run through the dispatcher service, and its Result becomes the command's
        // result.
        return m_DispatcherService.InvokeWithResult(() => OpenDocumentEditorScreen(Context.TargetDepartmentId));
      }

      private Result OpenDocumentEditorScreen(Id<CDepartment> TargetDepartmentId)
      {
        return m_GasKitNavigation.Window.Pos.CatalogGoodsByDepartment(TargetDepartmentId);
      }

      private Result CanAddDocumentExecute(CommandContextData Context)
      {
        // This keeps the command pending, not failed, until the managers are ready.
        if(!m_DBaseGoodsManager.AreManagersReady)
          return Result.OPERATION_PENDING;

        return Result.OPERATION_OK;
      }

      #region Fields

      private readonly IDBaseGoodsManager m_DBaseGoodsManager;
      private readonly IGkCommandFactory m_GkCommandFactory;
      private readonly IGasKitNavigation m_GasKitNavigation;
      private readonly IDispatcherService m_DispatcherService;

      #endregion
    }

    #endregion

    #region Constructors

    public GoodDictionaryDocumentsCreateCommandsViewModel(IDBaseGoodsManager DBaseGoodsManager, IGkCommandFactory GkCommandFactory, IGasKitNavigation GasKitNavigation, IDispatcherService DispatcherService, ILog Log)
      : base(GkCommandFactory, Log)
    {
      // The constructor requires every dependency to be non-null.
      Argument.IsNotNull("DBaseGoodsManager", DBaseGoodsManager);
      Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
      Argument.IsNotNull("GasKitNavigation", GasKitNavigation);

      Argument.IsNotNull("DispatcherService", DispatcherService);

      Argument.IsNotNull("Log", Log);

      m_Log = CreateLog(Log);

      m_DBaseGoodsManager = DBaseGoodsManager;
      // The department list is fetched once, and this instance is the one subscribed to below.
      m_DepartmentList = DBaseGoodsManager.OfficeGoodsManager.DictionariesManager.DepartmentList;
      m_GkCommandFactory = GkCommandFactory;
      m_GasKitNavigation = GasKitNavigation;
      m_DispatcherService = DispatcherService;

      CmdAddByDepartment = new ObservableCollection<CommandByDepartment>();

      // Subscribe to next display department list
      if(!m_DBaseGoodsManager.AreManagersReady)
      {
        // The handler is subscribed only while the managers are not ready, and it removes itself
        // once they are.
        m_DBaseGoodsManager.ManagersReadyChanged += DBaseGoodsManagerOnManagersReadyChanged;
      }
      // Every change in the department list discards and rebuilds all per-department commands.
      m_DepartmentList.ItemsListChanged += DepartmentListOnItemsListChanged;

      PopupOpened += OnPopupOpened;

      // The initial build always adds at least the all-departments entry.
      InitCommands();
    }

    #endregion

    #region Properties

    public ObservableCollection<CommandByDepartment> CmdAddByDepartment { get; private set; }

    #endregion

    #region Methods

    protected override void OnClosing()
    {
      m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;
      m_DepartmentList.ItemsListChanged -= DepartmentListOnItemsListChanged;

      // The per-department commands are dropped on close, so the wrappers built later have nothing
      // to point to.
      CmdAddByDepartment.Clear();

      base.OnClosing();
    }

    private void DBaseGoodsManagerOnManagersReadyChanged(object Sender, global::System.EventArgs Args)
    {
      // Transitions into a not-ready state are ignored.
      if(!m_DBaseGoodsManager.AreManagersReady)
        return;

      // Request CanExecute
      m_DBaseGoodsManager.ManagersReadyChanged -= DBaseGoodsManagerOnManagersReadyChanged;
      // Raising CanExecuteChanged makes bound controls query again, so OPERATION_PENDING becomes
      // OPERATION_OK.
      foreach(var commandByDepartment in CmdAddByDepartment)
      {
        commandByDepartment.CrtDocCommand.RaiseCanExecuteChanged();
      }
    }

    private void DepartmentListOnItemsListChanged(object Sender, ItemsListChangedEventArgs E)
    {
      // Wrappers already in AdditionalCommands keep the old commands until the popup opens again
      // and InitCreateCommands rebuilds them.
      CmdAddByDepartment.Clear();

      InitCommands();
    }

    private void OnPopupOpened(object Sender, global::System.EventArgs E)
    {
      Logs.Trace(m_Log, "OnPopupOpened() - id:{0}, IsClosed:{1}", UniqueIdentifier, IsClosed);

      // Wrappers are rebuilt from scratch on every popup open, so the entries reflect the current
      // departments and names.
      AdditionalCommands.Clear();
      InitCreateCommands();
      CurrentCommandWrapper = AdditionalCommands.Next(CurrentCommandWrapper);
    }

    protected override void OnPopupClosed()
    {
      Logs.Trace(m_Log, "OnPopupClosed() - {0}", UniqueIdentifier);

      base.OnPopupClosed();
    }

    private void InitCreateCommands()
    {
      foreach(var command in CmdAddByDepartment)
      {
        if(command == null)
          continue;

        // A null Department marks the all-departments entry that InitCommands always adds first.
        if(command.Department == null)
        {
          var cmdCreateElement = new GoodDictionaryDocumentCreateCommandByDepartmentAll(
            command.CrtDocCommand,
            m_GkCommandFactory,
            "DoCreateGoodsDocumentWithAddDepartments");

          AddAdditionalCommandWrapper(cmdCreateElement);
        }
        else
        {
          var cmdCreateElement = new GoodDictionaryDocumentCreateCommandByDepartment(
            command.Department.Name.Value,
            command.CrtDocCommand,
            m_GkCommandFactory,
            "DoCreateGoodsDocumentByDepartment");

          AddAdditionalCommandWrapper(cmdCreateElement);
        }
      }
    }

    private void InitCommands()
    {
      // The all-departments entry always comes first. Three listed departments, one of them null,
      // therefore give three entries: all plus two.
      CmdAddByDepartment.Add(new CommandByDepartment(this, null, m_DBaseGoodsManager, m_GkCommandFactory, m_GasKitNavigation, m_DispatcherService));
      foreach(var department in m_DepartmentList.Items)
      {
        // Null items in the department list are skipped, so every entry after the first has a
        // department.
        if(department == null)
          continue;

        CmdAddByDepartment.Add(new CommandByDepartment(this, department, m_DBaseGoodsManager, m_GkCommandFactory, m_GasKitNavigation, m_DispatcherService));
      }
    }

    #endregion

    #region Fields

    private readonly IDepartmentList m_DepartmentList;
    private readonly IDBaseGoodsManager m_DBaseGoodsManager;
    private readonly IGkCommandFactory m_GkCommandFactory;
    private readonly IGasKitNavigation m_GasKitNavigation;
    private readonly IDispatcherService m_DispatcherService;
    private readonly ILog m_Log;

    #endregion
  }
}
