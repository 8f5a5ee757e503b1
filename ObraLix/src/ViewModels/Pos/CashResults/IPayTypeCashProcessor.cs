#region using

using System;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

#endregion

namespace ObraLix.ViewModels.Pos.CashResults
{
  /// <summary>Formation of amount by payment method from cheques data</summary>
  public interface IPayTypeCashProcessor : IDisposable
  {
    /// <summary>Amount of sales</summary>
    ISum SumSale { get; }

    /// <summary>Amount of returns</summary>
    ISum SumStorno { get; }

    /// <summary>Telling of sales</summary>
    ISum DiffSale { get; }

    /// <summary>Telling of returns</summary>
    ISum DiffStorno { get; }
  }
}
