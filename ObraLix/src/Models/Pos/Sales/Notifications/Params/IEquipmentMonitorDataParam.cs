/*
 * Equipment monitor parameters in two groups, warning and expired. Each group pairs an observable
 * flag with an observable collection of equipment strings.
 */
using System.Collections.ObjectModel;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IEquipmentMonitorDataParam: IParams {
		IValue<bool> IsWarningEquipments { get; }
		ObservableCollection<string> WarningEquipment { get; }

		IValue<bool> IsExpiredEquipments { get; }
		ObservableCollection<string> ExpiredEquipment { get; }
	}
}
