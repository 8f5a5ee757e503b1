/*
 * Shows the basket's and the goods' tax systems for a notification that forced-marked goods failed
 * to be added. The constructor copies both values from the parameters.
 */
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
  public class ForcedMarkedTaxFailedToAddParamViewModel : BaseNotificationParamViewModel<IForcedMarkedTaxFailedToAddParam>
  {
    /// <summary>
    /// Both fields hold copies taken at construction, not live links to the parameters.
    /// </summary>
    private EditableValue<TTaxSystem> m_BasketFnsTaxSystem = new EditableValue<TTaxSystem>();
    private EditableValue<TTaxSystem> m_GoodFnsTaxSystem = new EditableValue<TTaxSystem>();

    public ForcedMarkedTaxFailedToAddParamViewModel(
      IForcedMarkedTaxFailedToAddParam Params,
      IGkCommandFactory CommandFactory,
      CoreCli.Log.ILog Log)
      : base(Params, CommandFactory, Log)
    {
      // With no basket, both tax-system values keep their initial values.
      if (this.Basket == null)
        return;
      this.InitTaxSystem(Params);
    }

    public IValue<TTaxSystem> BasketFnsTaxSystem => this.m_BasketFnsTaxSystem;

    public IValue<TTaxSystem> GoodFnsTaxSystem => this.m_GoodFnsTaxSystem;

    private void InitTaxSystem(IForcedMarkedTaxFailedToAddParam Params)
    {
      // A single copy; later changes to the parameter values are not reflected here.
      this.m_BasketFnsTaxSystem.Value = Params.BasketFnsTaxSystem.Value;
      this.m_GoodFnsTaxSystem.Value = Params.GoodFnsTaxSystem.Value;
    }
  }
}
