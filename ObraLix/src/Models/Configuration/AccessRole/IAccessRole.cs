namespace ObraLix.Models.Configuration.AccessRole
{ 
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.Configuration.Common;
  using System.Collections.ObjectModel;
  using CoreCli;
  using VelveTo.AccessManager;

  /// <summary>
  /// Роль доступа
  /// </summary>
  public interface IAccessRole : IConfiguratorModel<CAccessRole>
  {
    /// <summary>
    /// Признак предварительной настройки
    /// </summary>
    IValue<bool> IsPreconfigured { get; }

    /// <summary>
    /// Имя роли
    /// </summary>
    IValidatableValue<string> RoleName { get; }

    /// <summary>
    /// Набор разрешений
    /// </summary>
    ObservableCollection<IPermission> Permissions { get; }

    /// <summary>
    /// Разрешения на формы отчётов
    /// </summary>
    ObservableCollection<IReportPermission> ReportFormPermissions { get; }

    /// <summary>
    /// Установка имя роли
    /// </summary>
    /// <param name="RoleName">Имя роли</param>
    /// <returns>Результат выполнения</returns>
    Result SetRoleName(string RoleName);

    /// <summary>
    /// Установка разрешения
    /// </summary>
    /// <param name="Permission">Разрешение</param>
    /// <returns>Результат выполнения</returns>
    Result SetPermission(TAccessPermissions Permission);

    /// <summary>
    /// Сброс разрешения
    /// </summary>
    /// <param name="Permission">Разрешение</param>
    /// <returns>Результат выполнения</returns>
    Result ResetPermission(TAccessPermissions Permission);

    /// <summary>
    /// Клонировать роль
    /// </summary>
    /// <param name="NewAccessRoleId">Идентификатор новой роли</param>
    /// <returns>Результат выполнения</returns>
    Result Clone(out Id<CAccessRole> NewAccessRoleId);

    /// <summary>
    /// Установить разрешение на отчёт
    /// </summary>
    /// <param name="FormId">Идентификатор отчёта</param>
    /// <param name="Permission">Разрешение</param>
    /// <returns>Результат выполнения</returns>
    Result SetReportFormPermission(Id<CReportForm> FormId, TElementPermission Permission);
  }
}
