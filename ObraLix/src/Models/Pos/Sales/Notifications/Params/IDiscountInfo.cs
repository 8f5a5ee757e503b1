/*
 * One discount entry, given both as a percent and as a sum.
 */
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IDiscountInfo {
		IDiscount Percent { get; }
		ISum Value { get; }
	}
}
