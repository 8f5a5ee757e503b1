#region using

using System;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Pos.GasKitReports
{
  /// <summary>Тип дополнительной команды меню</summary>
  [Serializable]
  public enum ReportAdditionalCommandName
  {
    /// <summary>Печать отчета</summary>
    Print = 0,

    /// <summary>Перезагрузить отчет</summary>
    Reload = 1,

    /// <summary>Поиск</summary>
    Search = 2,

    /// <summary>Выбрать интервал дат</summary>
    SelectDateRange = 3
  }
}
