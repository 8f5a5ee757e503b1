#region using

using System;
using LibCsMvvm.Commands;

#endregion

namespace ObraLix.ViewModels.Pos.GasKitReports
{
  /// <summary>Интерфейс дополнительных комманд панели обьектов меню</summary>
  public interface IGasKitReportsAdditionalCommands
  {
    #region Properties

    /// <summary>Печать отчета</summary>
    ICommand PrintReport { get; }

    /// <summary>Обновить отчет</summary>
    ICommand RefreshPage { get; }

    /// <summary>Поиск</summary>
    ICommand Search { get; }

    /// <summary>Выбор диапазона дат</summary>
    ICommand ShowReportRange { get; }

    bool IsShowReportRange { get; }

    /// <summary>Начальная дата</summary>
    DateTime? SelectedBeginDate { get; set; }

    /// <summary>Конечная  дата: дата окончания</summary>
    DateTime? SelectedEndDate { get; set; }
    #endregion
  }
}
