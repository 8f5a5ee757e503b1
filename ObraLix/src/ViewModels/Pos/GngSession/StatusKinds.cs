using System;
using System.Diagnostics;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.GngSession
{
  /// <summary>Локальные статусы страницы</summary>
  [Serializable]
  public enum StatusKinds
  {
    /// <summary>Unknown</summary>
    Unknown = 0, 

    /// <summary>Debug name</summary> 
    NodesStatus = 1,

    /// <summary>Debug name</summary> 
    DepartmentsStatus = 2, 

    /// <summary>Debug name</summary> 
    UnitsStatus = 3,

    /// <summary>Debug name</summary>
    CountriesStatus = 4,

    /// <summary>Debug name</summary>
    GoodsListStatus = 5,

    /// <summary>Debug name</summary>
    DocActivationStatus = 6,

    /// <summary>Статус список накладных для текущей смены</summary>
    GngDocsStatus = 7,

    /// <summary>Статус списка продаж текущей смены</summary>
    SalesListStatus=8
  }
}
