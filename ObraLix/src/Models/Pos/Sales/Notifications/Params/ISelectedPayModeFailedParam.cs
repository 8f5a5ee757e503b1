/*
 * Pairs the id of the selected pay mode with the nullable Result given as its failure reason.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface ISelectedPayModeFailedParam: IParams {
		IValue<Id<CPayMode>> PayModeId { get; }
		IValue<Result?> FailReason { get; }
	}
}
