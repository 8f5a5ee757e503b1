/*
 * Forwards the new and old money sums and the storno flag of a fuel-business Sberbank operation in
 * progress from the notification parameters for display.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
  public class FuelBusinessSberbankOperationProgressParamViewModel : 
    BaseNotificationParamViewModel<IFuelBusinessSberbankOperationProgressParam>
  {
    public FuelBusinessSberbankOperationProgressParamViewModel(
      IFuelBusinessSberbankOperationProgressParam Params,
      IGkCommandFactory CommandFactory,
      CoreCli.Log.ILog Log)
      : base(Params, CommandFactory, Log)
    {
      // The Basket value is read and discarded.
      _ = this.Basket;
    }

    public IFuelKind FuelKind { get; private set; }

    /// <summary>
    /// Read from the parameters on each access.
    /// </summary>
    public ISum NewMoneySum => this.Params.NewMoneySum;

    public ISum OldMoneySum => this.Params.OldMoneySum;

    public IValue<bool> IsStorno => this.Params.IsStorno;
  }
}
