namespace ObraLix.Models.Configuration.BankCardTerminal
{ 
  using System.Collections.ObjectModel;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.Common.Enums;
  using ObraLix.Models.Configuration.BankCardTerminal.Params;
  using ObraLix.Models.Configuration.Common;
  using CoreCli;

  /// <summary>
  /// Описание банковского терминала
  /// </summary>
  public interface IBankCardTerminal : IConfiguratorModel<CBankCardTerminal>, INumable<CBankCardTerminal>, ICheckable
  {
    /// <summary>
    /// Идентификаторы подходящих модулей
    /// </summary>
    ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }

    /// <summary>
    /// Перечень возможных значений поля "Протокол"
    /// </summary>
    ObservableCollection<TBankCardTerminalProtocols?> AppropriateProtocols { get; }

    #region Редактируемые атрибуты

    /// <summary>
    /// Протокол
    /// </summary>
    IValidatableValue<TBankCardTerminalProtocols?> Protocol { get; }

    /// <summary>
    /// Идентификатор модуля
    /// </summary>
    IValidatableValue<Id<CModule>> ModuleId { get; }

    /// <summary>
    /// Комментарий пользователя
    /// </summary>
    IValidatableValue<string> UserComment { get; }

    #endregion

    /// <summary>
    /// Параметры настройки
    /// </summary>
    IValue<IParams?> Params { get; }

    /// <summary>
    /// Установить комментарий
    /// </summary>
    /// <param name="UserComment">Комментарий</param>
    /// <returns>Результат выполнения</returns>
    Result SetUserComment(string UserComment);

    /// <summary>
    /// Установить протокол
    /// </summary>
    /// <param name="Protocol">Протокол</param>
    /// <returns>Результат выполнения</returns>
    Result SetProtocol(TBankCardTerminalProtocols? Protocol);

    /// <summary>
    /// Установить идентификатор модуля
    /// </summary>
    /// <param name="ModuleId">Идентификатор модуля</param>
    /// <returns>Результат выполнения</returns>
    Result SetModuleId(Id<CModule> ModuleId);
  }
}
