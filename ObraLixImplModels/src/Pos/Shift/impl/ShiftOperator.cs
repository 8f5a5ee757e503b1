using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ShiftManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Sys;
using IUser = ObraLix.Models.Sys.IUser;

namespace ObraLixImpl.Models.Pos.Shift.impl
{
  #region class ShiftOperator

  /// <summary>
  /// Класс Оператор
  /// <para/>Конкретный Оператор на смене POS
  /// </summary>
  /// <seealso cref="IShiftOperator" />
  internal class ShiftOperator : Catel.Data.ModelBase, IShiftOperator
  {
    #region data

    /// <summary>
    /// Оператор
    /// </summary>
    private readonly EditableValue<IUser> m_User = new DispatcherEditableValue<IUser>();

    /// <summary>
    /// Идентификатор пользователя
    /// </summary>
    private readonly CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> m_UserId;

    /// <summary>
    /// Менеджер конфигурации
    /// </summary>
    private readonly IConfigurationInfoManager m_ConfigurationInfoManager;

    /// <summary>
    /// Менеджер смен
    /// </summary>
    private readonly IGkSalesShiftManager m_GkSalesShiftManager;

    /// <summary>
    /// Статус
    /// </summary>
    private readonly Status m_Status = new Status();

    /// <summary>
    /// Присоединитель объекта Оператор к соответствующим элементам заранее созданной коллекции,
    /// используя для идентификации элементов коллекции идентификатор пользователя.
    /// </summary>
    private readonly ObservableCollectionItemIdMapper<IUser, CoreCs.BaseTypes.CUser> m_UserMapper;

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ShiftOperator"/> class.
    /// </summary>
    /// <param name="UserId">User ID</param>
    /// <param name="ConfigurationInfoManager">The configuration information manager.</param>
    /// <param name="GkSalesShiftManager">The gk sales shift manager.</param>
    public ShiftOperator(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> UserId, IConfigurationInfoManager ConfigurationInfoManager, IGkSalesShiftManager GkSalesShiftManager)
    {
      Catel.Argument.IsNotNull(nameof(ConfigurationInfoManager), ConfigurationInfoManager);
      Catel.Argument.IsNotNull(nameof(GkSalesShiftManager), GkSalesShiftManager);

      m_UserId = UserId;
      m_ConfigurationInfoManager = ConfigurationInfoManager;
      m_GkSalesShiftManager = GkSalesShiftManager;
      m_UserMapper = new ObservableCollectionItemIdMapper<IUser, CoreCs.BaseTypes.CUser>(
        UserId,
        NullUser.Instance,
        User => m_User.Value = User,
        m_ConfigurationInfoManager.Users);
    }

    /// <summary>
    /// Обновить
    /// </summary>
    public void Update()
    {
      var gkOperatorShift = m_GkSalesShiftManager.GetShiftOperator(m_UserMapper.ItemId.GetVal());
      m_Status.Update(gkOperatorShift);
    }

    /// <summary>
    /// Добавить на смену
    /// </summary>
    /// <returns>CoreCli.Result.</returns>
    public CoreCli.Result AddToShift()
    {
      return m_GkSalesShiftManager.AddToShift(m_UserId);
    }

    /// <summary>
    /// Удалить со смены
    /// </summary>
    /// <returns>CoreCli.Result.</returns>
    public CoreCli.Result RemoveFromShift()
    {
      return m_GkSalesShiftManager.RemoveFromShift(m_UserId);
    }

    #region IShiftOperator implementation

    /// <inheritdoc cref="ObraLixImpl.Models.Pos.Shift.impl.ShiftOperator.m_User"/>
    /// <value>
    /// The operator.
    /// </value>
    public IValue<IUser> Operator
    {
      get { return m_User; }
    }

    /// <summary>
    /// Status
    /// </summary>
    /// <value>
    /// The status.
    /// </value>
    public IStatus Status
    {
      get { return m_Status; }
    }

    /// <summary>
    /// Освоболить ресурсы
    /// </summary>
    public void Dispose()
    {
      m_UserMapper.Dispose();
    }

    #endregion
  }

  #endregion
}
