/*
 * Parameters for an error during a GisMt check: the purchase id, a nullable Result and a message
 * text.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.Notifications.Params {
	public interface IErrorOccuredWhileGisMtCheckParam: IParams {
		IValue<Id<CPurchase>> PurchaseId { get; }
		IValue<Result?> ErrorResult { get; }
		IValue<string> ErrorMessage { get; }
	}
}
