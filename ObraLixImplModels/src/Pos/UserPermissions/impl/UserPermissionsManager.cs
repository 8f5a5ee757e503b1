using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.UserPermissionsManager;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Pos.UserPermissions;
using ObraLix.Models.TheChief;
using IUser = ObraLix.Models.Sys.IUser;

namespace ObraLixImpl.Models.Pos.UserPermissions.impl
{
  #region class UserPermissionsManager

  /// <summary>
  /// Класс Менеджер полномочий
  /// </summary>
  /// <seealso cref="IUserPermissionsManager" />
  internal class UserPermissionsManager : Catel.Data.ModelBase, IUserPermissionsManager
  {
    #region data

    /// <summary>
    /// Менеджер полномочий пользователя
    /// </summary>
    private readonly IGkUserPermissionsManager m_GkUserPermissionsManager;

    /// <summary>
    /// Диспетчер
    /// </summary>
    private readonly IDispatcherService m_DispatcherService;

    /// <summary>
    /// Может ли оператор просматривать данные о резервуарах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserViewTankData = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор редактировать данные о резервуарах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserEditTankData = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор просматривать данные о приходах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserViewFuelIncomes = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор редактировать данные о приходах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserEditFuelIncomes = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор просматривать данные о расходах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserViewFuelDecomes = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор редактировать данные о расходах
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserEditFuelDecomes = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор просматривать данные о счетчиках ТРК
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserViewPumpCounters = new ValidatableValue<CoreCli.Result?>();

    /// <summary>
    /// Может ли оператор редактировать данные о счетчиках ТРК
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanUserEditPumpCounters = new ValidatableValue<CoreCli.Result?>();

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="UserPermissionsManager"/> class.
    /// </summary>
    /// <param name="GkUserPermissionsManager">The gk user permissions manager.</param>
    /// <param name="DispatcherService">The dispatcher service.</param>
    public UserPermissionsManager(IGkUserPermissionsManager GkUserPermissionsManager, IDispatcherService DispatcherService)
    {
      Catel.Argument.IsNotNull(nameof(GkUserPermissionsManager), GkUserPermissionsManager);
      Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);

      m_GkUserPermissionsManager = GkUserPermissionsManager;
      m_DispatcherService = DispatcherService;

      Init();
    }

    /// <summary>
    /// Initialization
    /// </summary>
    private void Init()
    {
      m_GkUserPermissionsManager.ItemsListChanged += GkManagerOnPermissionsChanged;
    }

    /// <summary>
    /// Handles the <see cref="E:GkManagerOnPermissionsChanged" /> event.
    /// </summary>
    /// <param name="Sender">The source of the event.</param>
    /// <param name="ChangedEventArgs">The <see cref="GasKitCli.ItemsListChangedEventArgs"/> instance containing the event data.</param>
    private void GkManagerOnPermissionsChanged(object Sender, VelveTo.ItemsListChangedEventArgs ChangedEventArgs)
    {
      m_DispatcherService.Invoke(() => Sync(ChangedEventArgs));
    }

    /// <summary>
    /// Синхронизировать
    /// </summary>
    /// <param name="ChangedEventArgs">The <see cref="GasKitCli.ItemsListChangedEventArgs"/> instance containing the event data.</param>
    private void Sync(VelveTo.ItemsListChangedEventArgs ChangedEventArgs)
    {
      m_GkUserPermissionsManager.BeginUpdate();
      UpdatePermissions(ChangedEventArgs);
      m_GkUserPermissionsManager.EndUpdate();
    }

    /// <summary>
    /// Обновить полномочия
    /// </summary>
    /// <param name="ChangedEventArgs">The <see cref="GasKitCli.ItemsListChangedEventArgs"/> instance containing the event data.</param>
    private void UpdatePermissions(VelveTo.ItemsListChangedEventArgs ChangedEventArgs)
    {
      m_GkUserPermissionsManager.CanUserViewTankData(m_CanUserViewTankData);
      m_GkUserPermissionsManager.CanUserEditTankData(m_CanUserEditTankData);
      m_GkUserPermissionsManager.CanUserViewFuelIncomes(m_CanUserViewFuelIncomes);
      m_GkUserPermissionsManager.CanUserEditFuelIncomes(m_CanUserEditFuelIncomes);
      m_GkUserPermissionsManager.CanUserViewFuelDecomes(m_CanUserViewFuelDecomes);
      m_GkUserPermissionsManager.CanUserEditFuelDecomes(m_CanUserEditFuelDecomes);
      m_GkUserPermissionsManager.CanUserViewPumpCounters(m_CanUserViewPumpCounters);
      m_GkUserPermissionsManager.CanUserEditPumpCounters(m_CanUserEditPumpCounters);
    }

    /// <summary>
    /// Освоболить ресурсы
    /// </summary>
    public void Dispose()
    {
      m_GkUserPermissionsManager.ItemsListChanged -= GkManagerOnPermissionsChanged;
    }

    #region IUserPermissionsManager implementation

    /// <summary>
    /// Может ли оператор просматривать данные о резервуарах
    /// </summary>
    /// <value>
    /// The can user view tank data.
    /// </value>
    public IValue<CoreCli.Result?> CanUserViewTankData
    {
      get { return m_CanUserViewTankData; }
    }

    /// <summary>
    /// Может ли оператор редактировать данные о резервуарах
    /// </summary>
    /// <value>
    /// The can user edit tank data.
    /// </value>
    public IValue<CoreCli.Result?> CanUserEditTankData
    {
      get { return m_CanUserEditTankData; }
    }

    /// <summary>
    /// Может ли оператор просматривать данные о приходах
    /// </summary>
    /// <value>
    /// The can user view fuel incomes.
    /// </value>
    public IValue<CoreCli.Result?> CanUserViewFuelIncomes
    {
      get { return m_CanUserViewFuelIncomes; }
    }

    /// <summary>
    /// Может ли оператор редактировать данные о приходах
    /// </summary>
    /// <value>
    /// The can user edit fuel incomes.
    /// </value>
    public IValue<CoreCli.Result?> CanUserEditFuelIncomes
    {
      get { return m_CanUserEditFuelIncomes; }
    }

    /// <summary>
    /// Может ли оператор просматривать данные о расходах
    /// </summary>
    /// <value>
    /// The can user view fuel decomes.
    /// </value>
    public IValue<CoreCli.Result?> CanUserViewFuelDecomes
    {
      get { return m_CanUserViewFuelDecomes; }
    }

    /// <summary>
    /// Может ли оператор редактировать данные о расходах
    /// </summary>
    /// <value>
    /// The can user edit fuel decomes.
    /// </value>
    public IValue<CoreCli.Result?> CanUserEditFuelDecomes
    {
      get { return m_CanUserEditFuelDecomes; }
    }

    /// <summary>
    /// Может ли оператор просматривать данные о счетчиках ТРК
    /// </summary>
    /// <value>
    /// The can user view pump counters.
    /// </value>
    public IValue<CoreCli.Result?> CanUserViewPumpCounters
    {
      get { return m_CanUserViewPumpCounters; }
    }

    /// <summary>
    /// Может ли оператор редактировать данные о счетчиках ТРК
    /// </summary>
    /// <value>
    /// The can user edit pump counters.
    /// </value>
    public IValue<CoreCli.Result?> CanUserEditPumpCounters
    {
      get { return m_CanUserEditPumpCounters; }
    }

    #endregion
  }

  #endregion
}
