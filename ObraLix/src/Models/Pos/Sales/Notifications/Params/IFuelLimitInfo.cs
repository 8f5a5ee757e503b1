/*
 * A limit for one fuel kind, expressed both as a sum and as a volume.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IFuelLimitInfo {
		Id<CFuelKind> FuelKindId { get; }
		ISum SumLimit { get; }
		IVolume VolumeLimit { get; }
	}
}
