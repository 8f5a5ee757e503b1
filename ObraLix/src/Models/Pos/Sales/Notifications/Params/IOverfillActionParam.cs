/*
 * Holds the ids of the overfilled purchases as an observable collection.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IOverfillActionParam: IParams {
		ObservableCollection<Id<CPurchase>> OverfilledPurchases { get; }
	}
}
