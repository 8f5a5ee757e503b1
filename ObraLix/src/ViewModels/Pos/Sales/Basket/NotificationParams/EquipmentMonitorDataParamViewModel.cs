/*
 * Passes the equipment-monitor notification's expired and warning equipment lists, and their two
 * flags, straight through from the parameters for binding. No state of its own is kept.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using System.Collections.ObjectModel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
  public class EquipmentMonitorDataParamViewModel : 
    BaseNotificationParamViewModel<IEquipmentMonitorDataParam>
  {
    public EquipmentMonitorDataParamViewModel(
      IEquipmentMonitorDataParam Params,
      IGkCommandFactory CommandFactory,
      CoreCli.Log.ILog Log)
      : base(Params, CommandFactory, Log)
    {
      // Reads the Basket property and discards the result; the constructor does no other setup.
      _ = this.Basket;
    }

    /// <summary>
    /// The same collection instance as the parameters hold, so changes to it show up here.
    /// </summary>
    public ObservableCollection<string> ExpiredEquipment => this.Params.ExpiredEquipment;

    public ObservableCollection<string> WarningEquipment => this.Params.WarningEquipment;

    public IValue<bool> IsExpiredEquipments => this.Params.IsExpiredEquipments;

    public IValue<bool> IsWarningEquipments => this.Params.IsWarningEquipments;
  }
}
