/*
 * Holds the old and new pay mode ids together with a collection of fuel purchase entries, each
 * with its order sum, volume and base price.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPayModeWithoutPriceWhileOrderBySumParam: IParams {
		IValue<Id<CPayMode>> OldPayModeId { get; }
		IValue<Id<CPayMode>> NewPayModeId { get; }
		ObservableCollection<IFuelPurchaseInfo> Purchases { get; }
	}
}
