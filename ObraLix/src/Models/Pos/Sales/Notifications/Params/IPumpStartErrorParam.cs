/*
 * Holds the pump id and the nullable Result returned by its start.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IPumpStartErrorParam: IParams {
		IValue<Result?> StartResult { get; }
		IValue<Id<CPump>> PumpId { get; }
	}
}
