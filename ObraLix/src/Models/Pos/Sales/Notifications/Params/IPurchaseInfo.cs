/*
 * Describes one purchase: its fuel kind or goods article, flags saying which it is, three bonus
 * counts, base price, quantity, sale sum and discounts.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPurchaseInfo {
		IValue<Id<CFuelKind>> FuelKindId { get; }
		IValue<Id<CGoods>> Article { get; }
		/// <summary>
		/// Nullable, so an entry can leave the fuel or goods kind undecided.
		/// </summary>
		IValue<bool?> IsFuel { get; }
		IValue<bool?> IsGood { get; }
		ISum BonusCount { get; }
		ISum BonusCountAdd { get; }
		ISum BonusCountSub { get; }
		IPrice BPrice { get; }
		IQuantity Quantity { get; }
		ISum SaleSum { get; }
		ObservableCollection<IDiscountInfo> Discounts { get; }
	}
}
