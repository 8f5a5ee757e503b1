/*
 * Forwards the nullable Result of a failed GisMt forced-marked-code check from the notification
 * parameters.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
  public class GisMtForcedMarkedCodeCheckFailedParamViewModel : 
    BaseNotificationParamViewModel<IGisMtForcedMarkedCodeCheckFailedParam>
  {
    public GisMtForcedMarkedCodeCheckFailedParamViewModel(
      IGisMtForcedMarkedCodeCheckFailedParam Params,
      IGkCommandFactory CommandFactory,
      CoreCli.Log.ILog Log)
      : base(Params, CommandFactory, Log)
    {
      // Basket is read and discarded; no further setup.
      _ = this.Basket;
    }

    public IValue<Result?> CheckResult => this.Params.CheckResult;
  }
}
