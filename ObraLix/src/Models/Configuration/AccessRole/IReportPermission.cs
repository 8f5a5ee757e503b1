using System.ComponentModel;


namespace ObraLix.Models.Configuration.AccessRole
{ 
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;
  using VelveTo.AccessManager;
  using CoreCli;

  public interface IReportPermission : INotifyPropertyChanged
  {
    /// <summary>
    /// Идентификатор отчёта
    /// </summary>
    Id<CReportForm> FormId { get; }

    /// <summary>
    /// Состояние разрешения
    /// </summary>
    IValidatableValue<TElementPermission> PermissionState { get; }

    /// <summary>
    /// Установить признак разрешения
    /// </summary>
    /// <param name="Value">Разрешение</param>
    /// <returns>Результат выполнения</returns>
    Result Set(TElementPermission Value);
  }
}
