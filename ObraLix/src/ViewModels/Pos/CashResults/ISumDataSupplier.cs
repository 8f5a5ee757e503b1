#region using

using CoreCs.Units.common.v2.concrete;

#endregion

namespace ObraLix.ViewModels.Pos.CashResults
{
  /// <summary>Amounts data composer</summary>
  public interface ISumDataSupplier
  {
    /// <summary>Amount</summary>
    ISum Sum { get; }

    /// <summary>Telling</summary>
    ISum Diff { get; }
  }
}
