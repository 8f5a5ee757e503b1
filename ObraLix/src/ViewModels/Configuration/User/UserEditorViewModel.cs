/*
 * A view model edits one operator account taken from the screen's configurator item. Each scalar
 * field of that user is wrapped in a value editor that reads the current value and writes through
 * the user's own setter. Commands add and remove login cards, read a card number through the
 * selected scanner, manage permitted workplaces and their popups, and open the pay mode and access
 * role editors. Filtered collection views offer pay modes, start screens and scanners. The edited
 * user, the selected scanner id and the two popup flags are the state these commands share and
 * re-check before they run.
 */
namespace ObraLix.ViewModels.Configuration.User
{
  using System.Collections.ObjectModel;
  using System.Linq.Expressions;

  using Catel;
  using Catel.Collections;
  using Catel.Data;
  using Catel.MVVM;
  using Models.Configuration.AccessRole;
  using Models.Configuration.PayMode;
  using Models.Configuration.Scanner;
  using Models.Configuration.User;
  using Models.Configuration.WorkPlace;
  using ViewModels.Commands;
  using ViewModels.Commands.ItemEditorCommands.factories;
  using ViewModels.Commands.factories;
  using ViewModels.Configuration.Helpers;
  using ViewModels.Helpers;
  using ViewModels.Helpers.impl;
  using CoreCli;
  using CoreCli.Log;

  using VelveTo.UiChief;

  using ObraLix.Screens.Configuration.Common;
  using ObraLix.Screens.Configuration.User;
  using ObraLix.Screens.Navigation;
  using ObraLix.Services.Message;

  using CoreCs.BaseTypes;
  using CoreCs.Collections;
  using CoreCs.Collections.impl;
  using CoreCs.Services;
  using CoreCs.Values.common.Value;
  using CoreCs.Values.common.ValueEditor;

  using ObraLix.Models.Configuration;
  using ObraLix.Services.GkStatus;

  using LibCommonCs.Values.ValueEditor.factories;

  using LibCsMvvm.Commands;

  /// <summary>
  /// Edits a single IUser backed by CUser. The base class gets the screen, navigation, message
  /// service and command factory, and it supplies CheckCanEdit, CanEdit, Configurator and the tab
  /// validation overload used below.
  /// </summary>
  public class UserEditorViewModel
    : ItemEditorViewModel<IUser, CUser>
  {
    #region Constructors

    public UserEditorViewModel(
      IUserScreen UserScreen,
      IPayModeConfigurator PayModeConfigurator,
      IScannerConfigurator ScannerConfigurator,
      IAccessRoleConfigurator AccessRoleConfigurator,
      IGasKitNavigation GasKitNavigation,
      IValueEditorFactory ValueEditorFactory,
      IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
      IItemEditorCommandFactory ItemEditorCommandFactory,
      IWorkPlaceConfigurator WorkPlaceConfigurator,
      IGkCommandFactory GkCommandFactory,
      IDispatcherService DispatcherService,
      ILocalizedMessageService LocalizedMessageService,
      ILog Log)
      : base(
        UserScreen,
        GasKitNavigation,
        LocalizedMessageService,
        GkCommandFactory)
    {
      // Argument.IsNotNull throws before any field is assigned. The screen's ConfiguratorItem is
      // checked on its own because it becomes User, and every editor, mapping and command below
      // reads User.
      Argument.IsNotNull("ScannerConfigurator", ScannerConfigurator);
      Argument.IsNotNull("PayModeConfigurator", PayModeConfigurator);
      Argument.IsNotNull("UserScreen", UserScreen);
      Argument.IsNotNull("UserScreen.ConfiguratorItem", UserScreen.ConfiguratorItem);
      Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
      Argument.IsNotNull("ItemEditorCommandFactory", ItemEditorCommandFactory);
      Argument.IsNotNull("AccessRoleConfigurator", AccessRoleConfigurator);
      Argument.IsNotNull("DispatcherService", DispatcherService);
      Argument.IsNotNull("Log", Log);

      m_UserScreen = UserScreen;
      m_PayModeConfigurator = PayModeConfigurator;
      m_ScannerConfigurator = ScannerConfigurator;
      m_AccessRoleConfigurator = AccessRoleConfigurator;
      m_ValueEditorFactory = ValueEditorFactory;
      m_WorkPlaceConfigurator = WorkPlaceConfigurator;
      m_DispatcherService = DispatcherService;

      // User must be set before anything else in the constructor, since editors, mappers,
      // collection views and command lambdas all capture it. Its setter is private, so the same
      // instance is kept for the view model's whole life.
      User = UserScreen.ConfiguratorItem;

      // The log returned here is used by every execute handler's warnings and by the validation
      // helpers. It must exist before InitTabsValidation, which passes it on.
      m_Log = CreateLog(Log);

      //
      // Init commands
      //
      InitCommands(AccessRoleConfigurator,
        ItemEditorCommandFactory,
        GkCommandFactory);

      //
      // Init value editors
      //
      ChequeName = ValueEditorFactory.Create<string>(
        User.ChequeName,
        User.SetChequeName,
        "User_SetChequeName")
        .Async().Build();

      // Every editor follows the same pattern: it starts from the user's current value, writes
      // through the matching setter, and carries a name string. Async() is chained before Build()
      // for each one.
      FullName = ValueEditorFactory.Create<string>(
        User.FullName,
        User.SetFullName,
        "User_SetFullName")
        .Async().Build();

      INN = ValueEditorFactory.Create<string>(
        User.INN,
        User.SetINN,
        "User_SetINN")
        .Async().Build();

      // The flags use bool?, so the editor can also hold a null value besides true and false.
      IsLocked = ValueEditorFactory.Create<bool?>(
        User.IsLocked,
        User.SetIsLocked,
        "User_SetIsLocked")
        .Async().Build();

      Password = ValueEditorFactory.Create<string>(
        User.Password,
        User.SetPassword,
        "User_SetPassword")
        .Async().Build();

      UserLoginName = ValueEditorFactory.Create<string>(
        User.UserLoginName,
        User.SetUserLoginName,
        "User_SetUserLoginName")
        .Async().Build();

      AutoCheque = ValueEditorFactory.Create<bool?>(
        User.AutoCheque,
        User.SetAutoCheque,
        "User_SetAutoCheque")
        .Async().Build();

      DefaultOrderBySum = ValueEditorFactory.Create<bool?>(
        User.DefaultOrderBySum,
        User.SetDefaultOrderBySum,
        "User_SetDefaultOrderBySum")
        .Async().Build();

      // The mapper keeps one LoginCardNumberHelper per entry of User.LoginCardNumbers and builds
      // each helper with the same value editor factory. RegisterDisposable ties its lifetime to
      // this view model.
      RegisterDisposable(m_LogicCardNumbersMapper =
        new ObservableCollectionMapper<
        LoginCardNumberHelper, ILoginCardNumber>(
        User.LoginCardNumbers,
        Card => new LoginCardNumberHelper(Card, ValueEditorFactory)));

      // The mapper is itself the observable collection of helpers, so the view binds straight to
      // it and needs no copy.
      LoginCardNumberValueEditors = m_LogicCardNumbersMapper;

      //
      // Init tab validation
      //
      InitTabsValidation();

      // These views are built after the commands. ReadNumber already depends on m_SelectedScanner,
      // which exists from its field initializer before InitScanners binds it to the scanner list.
      InitPayModes(AsyncItemsCollectionViewFactory);

      InitUserScreens(AsyncItemsCollectionViewFactory);

      InitScanners(AsyncItemsCollectionViewFactory);
    }
    #endregion Constructors

    #region Commands
    /// <summary>
    /// Each command is built the same way: a parameter builder, an execute handler and a name; a
    /// CanExecute handler with a callback for forbidden runs tied to a GkEvents value; a Depends
    /// list whose changes re-evaluate CanExecute; and a status that turns the result into a
    /// blocking message for that event.
    /// </summary>
    private void InitCommands(
      IAccessRoleConfigurator AccessRoleConfigurator,
      IItemEditorCommandFactory ItemEditorCommandFactory,
      IGkCommandFactory GkCommandFactory)
    {
      // The builder snapshots User into UserData each time the command runs, so the execute
      // handler works on the user passed in and not on the field.
      RegisterCommand(AddLoginCardNumber = GkCommandFactory
        .CreateAsyncCommand<UserData>(
          () => new UserData(User),
            OnAddLoginCardNumberExecute,
            "AddLoginCardNumber")
          .CanExecute(
            OnAddLoginCardNumberCanExecute,
            (Param, Result) =>
              OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_UserEditor_AddCardNumber),
            Depends()
              .On(this, x => x.CanEdit))
          .WithStatus(
            Result =>
              new MessageData<GkEvents>(
                SeverityLevels.Blocking,
                GkEvents.Configurator_UserEditor_AddCardNumber,
                Result))
          .Build());

      // The uint parameter from the view is packed together with User. The user is asked to
      // confirm before the removal runs.
      RegisterCommand(RemoveLoginCardNumber = GkCommandFactory
        .CreateAsyncCommand<uint, RemoveLoginCardNumberCommandData>(
          I => new RemoveLoginCardNumberCommandData(I, User),
            OnRemoveLoginCardNumberExecute,
            "RemoveLoginCard")
          .CanExecute(
            OnRemoveLoginCardNumberCanExecute,
            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param,
              Res,
              GkEvents.Configurator_UserEditor_RemoveCardNumber),
            Depends().On(this, x => x.CanEdit))
          .WithStatus(
            Result =>
              new MessageData<GkEvents>(
                SeverityLevels.Blocking,
                GkEvents.Configurator_UserEditor_RemoveCardNumber,
                Result))
          .WithConfirmation(UIMessages.Configurator_RemoveItem)
          .Build());

        // A null workplace parameter becomes Id<CWorkPlace>.Invalid in WorkPlaceData.
        // OnAddPermittedWorkPlaceCanExecute then rejects it, so the execute handler never sees an
        // invalid id through this command.
        RegisterCommand(AddPermittedWorkPlace = GkCommandFactory.CreateAsyncCommand<IWorkPlace, WorkPlaceData>(
            W => new WorkPlaceData(User, W),
            OnAddPermittedWorkPlaceExecute,
            "AddPermittedWorkPlace")
          .CanExecute(
            OnAddPermittedWorkPlaceCanExecute,
            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param,
              Res,
              GkEvents.Configurator_UserEditor_AddPermittedWorkPlace),
            Depends().On(this, x => x.CanEdit))
          .WithStatus(
            Result =>
              new MessageData<GkEvents>(
                SeverityLevels.Blocking,
                GkEvents.Configurator_UserEditor_AddPermittedWorkPlace,
                Result))
          .Build());

        // The IUserWorkPlace parameter goes to the handler as it is, with no wrapper. The handler
        // finds the owning user by the entry's UserId.
        RegisterCommand(RemoveWorkPlace = GkCommandFactory
          .CreateAsyncCommand<IUserWorkPlace>(
            OnRemoveWorkPlaceExecute,
            "RemoveWorkPlace")
          .CanExecute(
            OnRemoveWorkPlaceCanExecute,
            (Param, Res) =>
              OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Configurator_UserEditor_RemovePermittedWorkPlace),
            Depends().On(this, x => x.CanEdit))
          .WithStatus(
            Result =>
              new MessageData<GkEvents>(
                SeverityLevels.Blocking,
                GkEvents.Configurator_UserEditor_RemovePermittedWorkPlace,
                Result))
            .Build());

        // This is a synchronous command. It is re-evaluated when the scanner selection or the
        // user's IsCheckRunning value changes, and unlike the other edit commands it does not list
        // CanEdit.
        RegisterCommand(ReadNumber = GkCommandFactory
          .CreateCommand(
            OnReadNumberExecute,
            "ReadLoginCardNumber")
            .CanExecute(
              OnReadNumberCanExecute,
              Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_UserEditor_ReadCardNumber),
              Depends()
                .On(m_SelectedScanner)
                .On(User.IsCheckRunning))
            .WithStatus(
              Result =>
                new MessageData<GkEvents>(
                  SeverityLevels.Blocking,
                  GkEvents.Configurator_UserEditor_ReadCardNumber,
                  Result))
            .Build());

        // Re-evaluated only on IsCheckRunning, so it becomes available exactly while a check is
        // reported as running.
        RegisterCommand(CancelReadNumber = GkCommandFactory
          .CreateAsyncCommand<UserData>(
            () => new UserData(User),
            OnCancelReadNumberExecute,
            "CancelReadLoginCardNumber")
            .CanExecute(
              OnCancelReadNumberCanExecute,
              (Param, Result) =>
                OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_UserEditor_ReadCardNumber_Cancel),
              Depends().On(User.IsCheckRunning))
            .WithStatus(
              Result =>
                new MessageData<GkEvents>(
                  SeverityLevels.Blocking,
                  GkEvents.Configurator_UserEditor_ReadCardNumber_Cancel,
                  Result))
            .Build());

        // Adds a pay mode through the pay mode configurator and opens its editor window. When an
        // item is added, its id is set as the user's default pay mode.
        RegisterCommand(AddAndOpenPayModeEditor = ItemEditorCommandFactory
          .Create(
            m_PayModeConfigurator,
            Param => GasKitNavigation.Window.Cfg.PayMode(Param),
            "AddAndOpenPayModeEditor")
            .OnItemAdded(
              User.SetDefaultPayMode)
            .CheckCanEdit(
                User.DefaultPayMode)
            .CheckItemDeleted(
                User)
            .Build());

        // Opens the editor for whichever pay mode User.DefaultPayMode currently holds.
        RegisterCommand(OpenPayModeEditor = ItemEditorCommandFactory
          .Create(
            m_PayModeConfigurator,
            Param =>
              GasKitNavigation.Window.Cfg.PayMode(Param),
              "OpenPayModeEditor")
          .OpenItem(
            User.DefaultPayMode)
            .Build());

        // CanExecute follows the access role configurator's CanAccessConfigurator. The
        // CanAccessConfiguratorProperty change callback also raises CanExecuteChanged on this
        // command.
        RegisterCommand(OpenAccessRoles = GkCommandFactory.CreateCommand(
            OnOpenAccessRolesExecute,
            "OpenAccessRoles")
            .CanExecute(
              OnOpenAccessRolesCanExecute,
              Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
              Depends().On(m_AccessRoleConfigurator, x => x.CanAccessConfigurator))
            .WithStatus(
              Result =>
                new MessageData<GkEvents>(
                  SeverityLevels.Blocking,
                  GkEvents.Navigation_Open,
                  Result))
            .Build());

        RegisterCommand(AddAndOpenAccessRoleEditor = ItemEditorCommandFactory.Create(
            AccessRoleConfigurator,
            Param => GasKitNavigation.Window.Cfg.AccessRole(Param),
            "AddAndOpenAccessRoleEditor")
          .Build());

        // The popup's availability depends on the full workplace list, the user's own workplaces,
        // the permission flag and CanEdit, so a change to any of them re-evaluates it.
        RegisterCommand(OpenAvailablePermittedWorkPlacesPopup = GkCommandFactory.CreateCommand(
            OnOpenAvailablePermittedWorkPlacesPopupExecute,
            "OpenAvailablePermittedWorkPlacesPopup")
          .CanExecute(
            OnOpenAvailablePermittedWorkPlacesPopupCanExecute,
            Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Common_ComandCanNotExecute),
            Depends()
              .On(m_WorkPlaceConfigurator.Items)
              .On(User.UserWorkPlaces)
              .On(User.CanEditPermissions)
              .On(this, x => x.CanEdit))
          .Build());

        // Re-evaluated when the access role list, CanEdit or the user's permission flag changes.
        RegisterCommand(OpenWorkPlaceAccessRoleListPopup = GkCommandFactory.CreateCommand<IUserWorkPlace>(
            OnOpenWorkPlaceAccessRoleListPopupExecute,
            "OpenWorkPlaceAccessRoleListPopup")
          .CanExecute(
            OnOpenWorkPlaceAccessRoleListPopupCanExecute,
            (Param, Res) => OnForbiddenCommandExecuteWithParam(Param, Res, GkEvents.Common_ComandCanNotExecute),
            Depends()
              .On(m_AccessRoleConfigurator.Items)
              .On(this, x => x.CanEdit)
              .On(User.CanEditPermissions))
          .Build());
    }

    /// <summary>
    /// The parameter is ignored; only the editor-wide edit check decides.
    /// </summary>
    private Result OnRemoveWorkPlaceCanExecute(IUserWorkPlace Arg)
    {
      return CheckCanEdit();
    }

    /// <summary>
    /// The parameter is ignored; only the editor-wide edit check decides.
    /// </summary>
    private Result OnRemoveLoginCardNumberCanExecute(RemoveLoginCardNumberCommandData Arg)
    {
      return CheckCanEdit();
    }

    /// <summary>
    /// The parameter is ignored; only the editor-wide edit check decides.
    /// </summary>
    private Result OnAddLoginCardNumberCanExecute(UserData Data)
    {
      return CheckCanEdit();
    }

    private Result OnAddPermittedWorkPlaceCanExecute(
      WorkPlaceData Arg)
    {
      // The edit check runs first, so a read-only editor reports that failure before the argument
      // is looked at.
      var query = CheckCanEdit();
      if (!query)
      {
        return query;
      }
      // WorkPlaceId is Invalid when the command got a null workplace, and that case gives
      // IllegalArgument.
      if (!Arg.WorkPlaceId.IsValid)
      {
        return ResCode.IllegalArgument;
      }
      return query;
    }

    private Result OnReadNumberCanExecute()
    {
      // An unselected scanner id tests false here, so reading is refused until a scanner is chosen
      // from Scanners.
      if (!m_SelectedScanner.Value)
      {
        return ResCode.InvalidArgument;
      }
      // IsCheckRunning is tri-state. null gives InvalidValue and true gives
      // CannotPerformOperation, so a read starts only when the value is known to be false. For
      // example, null→refused, true→refused, false→Ok.
      var isCheckRunning = User.IsCheckRunning.Value;
      if (isCheckRunning == null)
      {
        return ResCode.InvalidValue;
      }
      if (isCheckRunning.Value)
      {
        return ResCode.CannotPerformOperation;
      }
      return ResCode.Ok;
    }

    private Result OnCancelReadNumberCanExecute(
      UserData Data)
    {
      // This mirrors OnReadNumberCanExecute: cancel is allowed only when IsCheckRunning is true.
      // false gives NotInProgress and null gives InvalidValue.
      var isCheckRunning = User.IsCheckRunning.Value;
      if (isCheckRunning == null)
      {
        return ResCode.InvalidValue;
      }
      if (isCheckRunning.Value)
      {
        return ResCode.Ok;
      }
      return ResCode.NotInProgress;
    }

    private Result OnCancelReadNumberExecute(
      UserData Data)
    {
      // Data.User is the snapshot taken by the parameter builder. A null snapshot is logged and
      // refused without touching the device check.
      if (Data.User == null)
      {
        Logs.Warning(m_Log, "OnCancelReadNumberExecute(): Data.User == null");
        return ResCode.InvalidArgument;
      }
      return Data.User.StopCheckingDeviceState();
    }

    /// <summary>
    /// The chosen scanner is stored on the user before the modal progress dialog opens, so the read
    /// uses the scanner selected at the moment the command runs. The navigation result becomes the
    /// command's result.
    /// </summary>
    private Result OnReadNumberExecute()
    {
      User.SetScanner(m_SelectedScanner.Value);
      return GasKitNavigation.Modal.Cfg.ReadLogicCardNumberProgress(User, m_UserScreen.ConfigurationItemInfo);
    }

    private Result OnRemoveLoginCardNumberExecute(RemoveLoginCardNumberCommandData Data)
    {
      // Same null guard as the other handlers. Data.Param is the uint the view passed in, and it
      // goes on to the user's removal method unchanged.
      if (Data.User == null)
      {
        Logs.Warning(m_Log, "OnRemoveLoginCardNumberExecute(): Data.User == null");
        return ResCode.InvalidArgument;
      }
      return Data.User.RemoveLoginCardNumber(Data.Param);
    }

    private Result OnAddLoginCardNumberExecute(UserData Data)
    {
      // The user adds the new card entry itself. The mapper then creates the matching
      // LoginCardNumberHelper when User.LoginCardNumbers changes.
      if (Data.User == null)
      {
        Logs.Warning(m_Log, "OnAddLoginCardNumberExecute(): Data.User == null");
        return ResCode.InvalidArgument;
      }
      return Data.User.AddLoginCardNumber();
    }

    /// <summary>
    /// This is the write-back for the Scanners view. It only stores the id locally and always
    /// returns Ok; the change then re-evaluates ReadNumber through its Depends list.
    /// </summary>
    private Result OnScannerSelected(Id<CScanner> Id)
    {
      m_SelectedScanner.Value = Id;
      return ResCode.Ok;
    }

    private Result OnAddPermittedWorkPlaceExecute(WorkPlaceData Data)
    {
      if (Data.User == null)
      {
        Logs.Warning(m_Log, "OnAddPermittedWorkPlaceExecute(): Data.User == null");
        return ResCode.InvalidArgument;
      }
      // The popup is closed only when the add succeeds, so after a failure it stays open for
      // another choice. The flag is set through the dispatcher because this handler belongs to an
      // async command.
      var query = Data.User.AddPermittedWorkPlaces(Data.WorkPlaceId);
      if (query)
      {
        m_DispatcherService.Invoke(() =>
        {
          IsAvailablePermittedWorkPlacesPopupOpen = false;
        });
      }
      return query;
    }

    private Result OnRemoveWorkPlaceExecute(
      IUserWorkPlace userWorkPlace)
    {
      // The owning user is looked up by the entry's UserId through the base Configurator, on the
      // dispatcher, and is read right after the call. The user changed is therefore the one the
      // entry names, not necessarily User.
      IUser user = null;
      m_DispatcherService.Invoke(() =>
      {
        user = Configurator.FindItem(userWorkPlace.UserId);
      });
      // An entry whose UserId has no matching item gives InvalidValue.
      if (user == null)
      {
        return ResCode.InvalidValue;
      }

      return user.RemovePermittedWorkPlaces(userWorkPlace.WorkPlaceId);
    }

    private Result OnOpenWorkPlaceAccessRoleListPopupCanExecute(IUserWorkPlace UserWorkPlace)
    {
      // The access role popup is refused when there are no access roles or the user may not edit
      // permissions, both with InvalidArgument. Only after that does the general edit check
      // decide.
      if (m_AccessRoleConfigurator.Items.Count == 0)
      {
        return ResCode.InvalidArgument;
      }

      if (!User.CanEditPermissions.GetVal())
      {
        return ResCode.InvalidArgument;
      }
      return CheckCanEdit();
    }

    private Result OnOpenWorkPlaceAccessRoleListPopupExecute(IUserWorkPlace UserWorkPlace)
    {
      // The clicked entry becomes SelectedUserWorkPlace only while UserWorkPlaces is mapped. The
      // popup flag is toggled either way, so a second click closes it again: closed→open→closed.
      if (UserWorkPlaces != null)
      {
        SelectedUserWorkPlace = UserWorkPlace;
      }

      IsWorkPlaceAccessRoleListPopupOpen = !IsWorkPlaceAccessRoleListPopupOpen;
      return ResCode.Ok;
    }

    private Result OnOpenAvailablePermittedWorkPlacesPopupCanExecute()
    {
      // Refused when the configurator's workplace count equals the user's workplace count minus
      // one. For example, 3 workplaces and 4 user entries give InvalidArgument; 3 and 3 go on to
      // the permission check.
      if (m_WorkPlaceConfigurator.Items.Count == (User.UserWorkPlaces.Count - 1))
      {
        return ResCode.InvalidArgument;
      }
      if (!User.CanEditPermissions.GetVal())
      {
        return ResCode.InvalidArgument;
      }

      return CheckCanEdit();
    }

    /// <summary>
    /// A toggle: it opens the popup when closed and closes it when open. A successful add also
    /// closes it.
    /// </summary>
    private Result OnOpenAvailablePermittedWorkPlacesPopupExecute()
    {
      IsAvailablePermittedWorkPlacesPopupOpen = !IsAvailablePermittedWorkPlacesPopupOpen;
      return ResCode.Ok;
    }

    private Result OnOpenAccessRolesExecute()
    {
      return GasKitNavigation.Window.Cfg.AccessRoles();
    }

    /// <summary>
    /// The configurator's Result is returned as it is, so its code is what the forbidden callback
    /// and status message receive.
    /// </summary>
    private Result OnOpenAccessRolesCanExecute()
    {
      return m_AccessRoleConfigurator.CanAccessConfigurator.GetVal();
    }
    #endregion Commands

    #region Properies
    /// <summary>
    /// Catel registered properties. They are the backing store for the GetValue and SetValue
    /// properties below, and they raise change notifications for the view.
    /// </summary>
    public static readonly PropertyData IsAvailablePermittedWorkPlacesPopupOpenProperty =
      RegisterProperty(
        "IsAvailablePermittedWorkPlacesPopupOpen",
        typeof(bool));
    public static readonly PropertyData IsWorkPlaceAccessRoleListPopupOpenProperty =
      RegisterProperty(
        "IsWorkPlaceAccessRoleListPopupOpen",
        typeof(bool));
    public static readonly PropertyData UserWorkPlacesProperty =
      RegisterProperty(
        "UserWorkPlaces",
        typeof(ObservableCollection<IUserWorkPlace>));
    public static readonly PropertyData UserProperty =
      RegisterProperty(
        "User",
        typeof(IUser));
    public static readonly PropertyData SelectedUserWorkPlaceProperty =
      RegisterProperty(
        "SelectedUserWorkPlace",
        typeof(IUserWorkPlace));
    /// <summary>
    /// When the mapped CanAccessConfigurator value changes, this callback forces OpenAccessRoles to
    /// re-query CanExecute. The sender is always this view model type.
    /// </summary>
    public static readonly PropertyData CanAccessConfiguratorProperty =
      RegisterProperty(
        "CanAccessConfigurator",
        typeof(Result),
        null,
        (sender, e) =>
          (sender as UserEditorViewModel).OpenAccessRoles.RaiseCanExecuteChanged());
    public static readonly PropertyData AccessRoleConfiguratorProperty =
      RegisterProperty(
        "AccessRoleConfigurator",
        typeof(IAccessRoleConfigurator));
    /// <summary>
    /// [Model] marks User as Catel's model, so [ViewModelToModel("User")] properties read and write
    /// the same-named member of this instance.
    /// </summary>
    [Model]
    public IUser User
    {
        get { return GetValue<IUser>(UserProperty); }
        private set { SetValue(UserProperty, value); }
    }

    /// <summary>
    /// Mirrors User.UserWorkPlaces through Catel's model mapping and is not assigned in this class.
    /// </summary>
    [ViewModelToModel("User")]
    public ObservableCollection<IUserWorkPlace> UserWorkPlaces
    {
        get { return GetValue<ObservableCollection<IUserWorkPlace>>(UserWorkPlacesProperty); }
        private set { SetValue(UserWorkPlacesProperty, value); }
    }

    [Model]
    private IAccessRoleConfigurator AccessRoleConfigurator
    {
        get { return GetValue<IAccessRoleConfigurator>(AccessRoleConfiguratorProperty); }
        set { SetValue(AccessRoleConfiguratorProperty, value); }
    }

    /// <summary>
    /// Mirrors CanAccessConfigurator of the AccessRoleConfigurator model property; a change to it
    /// triggers the callback registered above.
    /// </summary>
    [ViewModelToModel("AccessRoleConfigurator")]
    private Result CanAccessConfigurator
    {
        get { return GetValue<Result>(CanAccessConfiguratorProperty); }
        set { SetValue(CanAccessConfiguratorProperty, value); }
    }

    /// <summary>
    /// Set by the access role list popup command to the entry whose roles the popup shows.
    /// </summary>
    public IUserWorkPlace SelectedUserWorkPlace
    {
        get { return GetValue<IUserWorkPlace>(SelectedUserWorkPlaceProperty); }
        set { SetValue(SelectedUserWorkPlaceProperty, value); }
    }

    /// <summary>
    /// Points at the same mapper instance as m_LogicCardNumbersMapper, so it stays in sync with the
    /// user's card list.
    /// </summary>
    public ObservableCollection<LoginCardNumberHelper> LoginCardNumberValueEditors { get; private set; }
    public IItemsCollectionView<IPayMode> PayModes { get; private set; }
    public IItemsCollectionView<TUserScreen?> UserScreens { get; private set; }
    public IItemsCollectionView<IScanner> Scanners { get; private set; }
    public IValueEditor<string> ChequeName { get; private set; }
    public IValueEditor<string> FullName { get; private set; }
    public IValueEditor<string> INN { get; private set; }
    public IValueEditor<bool?> IsLocked { get; private set; }
    public IValueEditor<string> Password { get; private set; }
    public IValueEditor<string> UserLoginName { get; private set; }
    public IValueEditor<bool?> AutoCheque { get; private set; }
    public IValueEditor<bool?> DefaultOrderBySum { get; private set; }

    public bool IsAvailablePermittedWorkPlacesPopupOpen
    {
        get { return GetValue<bool>(IsAvailablePermittedWorkPlacesPopupOpenProperty); }
        set { SetValue(IsAvailablePermittedWorkPlacesPopupOpenProperty, value); }
    }

    public bool IsWorkPlaceAccessRoleListPopupOpen
    {
        get { return GetValue<bool>(IsWorkPlaceAccessRoleListPopupOpenProperty); }
        set { SetValue(IsWorkPlaceAccessRoleListPopupOpenProperty, value); }
    }

    /// <summary>
    /// Read from User on every get with no local copy, so it always shows the user's current
    /// collection.
    /// </summary>
    public ObservableCollection<ISoundTrigger> SoundTriggers
    {
        get { return User.SoundTriggers; }
    }
    #endregion Properies

    #region Support

    private void InitPayModes(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
    {
      // Any earlier mapping is disposed before a new one replaces it, so calling this again does
      // not keep the old mapping alive.
      DestroyDisposable(m_AppropriateDefaultPayModes);
      // Keeps only the configurator's pay modes whose Id appears in
      // User.AppropriateDefaultPayModes. The lambda's first argument is a pay mode even though it
      // is named User1.
      m_AppropriateDefaultPayModes = ItemsCollectionMappingFactory<IPayMode, Id<CPayMode>>.CreateUniq(
        m_PayModeConfigurator.Items,
        User.AppropriateDefaultPayModes,
        (User1, Id) => User1.Id == Id);
      RegisterDisposable(m_AppropriateDefaultPayModes);

      // The view selects by pay mode Id against User.DefaultPayMode and writes a new choice back
      // through SetDefaultPayMode.
      PayModes = AsyncItemsCollectionViewFactory.Create<IPayMode, Id<CPayMode>>(
          m_AppropriateDefaultPayModes.Items,
          User.DefaultPayMode,
          PayMode => PayMode.Id,
          param => User.SetDefaultPayMode(param),
          "User_SetDefaultPayMode")
        .Async()
        .Build();
    }

    private void InitUserScreens(IItemsCollectionViewFactory AsyncItemsCollectionViewFactory)
    {
      var items = EnumItemsListGenerator.GetNullableItems<TUserScreen>(
        TUserScreen.Care,
        default(TUserScreen));

      // The items are their own keys, so the key selector is the identity function. A selection is
      // written back through SetStartingScreen.
      UserScreens = AsyncItemsCollectionViewFactory.Create<TUserScreen?, TUserScreen?>(
        items,
        User.StartingScreen,
        P => P,
        param => User.SetStartingScreen(param),
        "User_SetStartingScreen")
        .Async()
        .Build();
    }

    private void InitScanners(IItemsCollectionViewFactory BlockingItemsCollectionViewFactory)
    {
      // Disposes any earlier mapping before replacing it, as InitPayModes does.
      DestroyDisposable(m_ScannersMap);
      // Offers only the configured scanners whose Id appears in User.AppropriateScannersForCheck.
      m_ScannersMap = ItemsCollectionMappingFactory<IScanner, Id<CScanner>>.CreateUniq(
        m_ScannerConfigurator.Items,
        User.AppropriateScannersForCheck,
        (Scanner, Id) => Scanner.Id == Id);
      RegisterDisposable(m_ScannersMap);
      // Unlike the other views, this one is bound to the local m_SelectedScanner, writes through
      // OnScannerSelected and has no Async(). The choice reaches the user only when ReadNumber
      // runs.
      Scanners = BlockingItemsCollectionViewFactory.Create<IScanner, Id<CScanner>>
        (
          m_ScannersMap.Items,
          m_SelectedScanner,
          Scanner => Scanner.Id,
          OnScannerSelected,
          "SelectScanner")
        .Build();
    }

    private void InitTabsValidation()
    {
      // These values are validated together as one group.
      var validatables = new CoreCs.Values.common.Value.IValidatable[]
      {
        User.UserLoginName,
        User.Password,
        User.FullName,
        User.ChequeName,
        User.DefaultPayMode,
        User.IsLocked,
        User.AutoCheque,
        User.DefaultOrderBySum,
        User.StartingScreen,
        User.INN
      };

      var commonValidationHelper = new ValidationResultsHelper(m_Log);
      // The sound triggers are added as validatable models to a separate helper.
      commonValidationHelper.AddValidatableModels(User.SoundTriggers);

      // The four helpers are passed by position: scalar values, access role errors, card number
      // errors, then sound triggers. Their order is what links each group to its parameter of the
      // base overload.
      InitTabsValidation(
        new ValidationResultsHelper(m_Log, validatables),
        new ValidationResultsHelper(m_Log, User.AccessRolesErrors),
        new ValidationResultsHelper(m_Log, User.CardNumbersErrors),
        commonValidationHelper);
    }
    #endregion Support

    #region Command Properties
    /// <summary>
    /// All command properties are assigned once in InitCommands and also registered there with
    /// RegisterCommand.
    /// </summary>
    public ICommand AddLoginCardNumber { get; private set; }
    public ICommand<uint> RemoveLoginCardNumber { get; private set; }
    public ICommand ReadNumber { get; private set; }
    public ICommand CancelReadNumber { get; private set; }
    public ICommand AddAndOpenPayModeEditor { get; private set; }
    public ICommand OpenPayModeEditor { get; private set; }
    public ICommand AddAndOpenAccessRoleEditor { get; private set; }
    public ICommand OpenAccessRoles { get; private set; }
    public ICommand<IWorkPlace> AddPermittedWorkPlace { get; private set; }
    public ICommand<IUserWorkPlace> RemoveWorkPlace { get; private set; }
    public ICommand OpenAvailablePermittedWorkPlacesPopup { get; private set; }
    public ICommand<IUserWorkPlace> OpenWorkPlaceAccessRoleListPopup { get; private set; }
    #endregion Command Properties

    #region Fields

    private readonly IUserScreen m_UserScreen;
    private readonly IPayModeConfigurator m_PayModeConfigurator;
    private readonly IScannerConfigurator m_ScannerConfigurator;
    private readonly IAccessRoleConfigurator m_AccessRoleConfigurator;
    private readonly IValueEditorFactory m_ValueEditorFactory;
    private readonly IWorkPlaceConfigurator m_WorkPlaceConfigurator;
    private readonly IDispatcherService m_DispatcherService;
    /// <summary>
    /// Created at field initialization, so it exists before the constructor body runs and can be
    /// used as a dependency of ReadNumber before the Scanners view binds to it.
    /// </summary>
    private readonly DispatcherEditableValue<Id<CScanner>> m_SelectedScanner =
      new DispatcherEditableValue<Id<CScanner>>();
    /// <summary>
    /// Not readonly, because InitScanners disposes and replaces it.
    /// </summary>
    private IItemsCollectionMapping<IScanner> m_ScannersMap;
    private readonly ObservableCollectionMapper<LoginCardNumberHelper, ILoginCardNumber> m_LogicCardNumbersMapper;
    /// <summary>
    /// Not readonly, because InitPayModes disposes and replaces it.
    /// </summary>
    private IItemsCollectionMapping<IPayMode> m_AppropriateDefaultPayModes;
    private readonly ILog m_Log;
    #endregion Fields

    #region Helper structs

    /// <summary>
    /// The parameter of AddPermittedWorkPlace: the user snapshot and the chosen workplace's id, or
    /// Invalid when no workplace was given.
    /// </summary>
    private struct WorkPlaceData
    {
      public IUser User { get; private set; }
      public Id<CWorkPlace> WorkPlaceId { get; private set; }

      public WorkPlaceData(IUser User,
                                          IWorkPlace UserWorkPlace)
        : this()
      {
        this.User = User;
        WorkPlaceId = UserWorkPlace != null ? UserWorkPlace.Id : Id<CWorkPlace>.Invalid;
      }
    }

    private struct UserWorkPlaceData
    {
      public IUser User { get; private set; }
      public IUserWorkPlace UserWorkPlace { get; private set; }

      public UserWorkPlaceData(IUser User,
                                          IUserWorkPlace UserWorkPlace)
        : this()
      {
        this.User = User;
        this.UserWorkPlace = UserWorkPlace;
      }
    }

    /// <summary>
    /// The parameter of RemoveLoginCardNumber: the view's uint together with the user snapshot
    /// taken when the command runs.
    /// </summary>
    private struct RemoveLoginCardNumberCommandData
    {
      public uint Param { get; private set; }
      public IUser User { get; private set; }

      public RemoveLoginCardNumberCommandData(uint Param,
                                          IUser User)
        : this()
      {
        this.Param = Param;
        this.User = User;
      }
    }

    /// <summary>
    /// Carries the user snapshot for the add card and cancel read commands, so their handlers can
    /// check it for null.
    /// </summary>
    private struct UserData
    {
      public IUser User { get; private set; }

      public UserData(IUser User)
        : this()
      {
        this.User = User;
      }
    }
    #endregion Helper structs
  }
}
