/*
 * Adds one nullable Result, Error, to the common notification parameters.
 */
using CoreCli;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IForcedMarkedCodeCheckErrorParam: IParams {
		IValue<Result?> Error { get; }
	}
}
