/*
 * Marks which bound of a report's date interval a value refers to.
 */
#region using

using System;
using CoreCs.BaseTypes;

#endregion

namespace ObraLix.ViewModels.Pos.GasKitReports
{
  /// <summary>Границы интервала дат отчета</summary>
  [Serializable]
  public enum ReportTimeRange
  {
    Begin,
    End 
  }
}
