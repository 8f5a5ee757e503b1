/*
 * Describes the status of an exchange. It holds the current state, validity and progress flags,
 * last start and completion times, an error result with its message, and a collection of integer
 * error items. Update refreshes these values.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.GngSession
  {
  using System.Collections.ObjectModel;
  using CoreCli;
  using CoreCs.Values.common.Value;
  public interface IGngDataStatus
    {
    IValue<System.Nullable<VelveTo.Office.Goods.GngSession.GngExchangeState>> GngExchangeState { get; }
    IValue<bool> IsDataValid { get; }
    IValue<bool> IsExchangeInProgress { get; }
    IValue<bool> IsExchangeComplete { get; }
    IValue<System.Nullable<System.DateTime>> LastStartTime { get; }
    IValue<System.Nullable<System.DateTime>> LastCompleteTime { get; }
    IValue<System.Nullable<Result>> ErrResult { get; }
    IValue<string> ErrMessage { get; }
    ObservableCollection<int> ErrItems { get; }
    void Update();
    }
  }
