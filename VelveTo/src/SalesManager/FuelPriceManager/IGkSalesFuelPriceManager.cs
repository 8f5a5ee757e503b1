/*
 * Declares the fuel-price document manager: it extends the generic document manager over
 * fuel-price documents and adds setters that each take a document id and return a Result. The
 * price is set per pay mode, fuel kind and cash flag. Order number, order date, how the price is
 * applied (immediately, at shift change or at a date) and the comment are each set separately,
 * with dates passed as nullable doubles. Bool parameters are marshalled as one byte.
 */
using CoreCli;

namespace VelveTo.SalesManager.FuelPriceManager
{
	//# #
	public interface IGkSalesFuelPriceManager : IGkDocumentManager<IGkFuelPriceDocument>
	{
		/// <summary>
		/// StateChanged carries plain EventArgs, so subscribers learn only that something changed
		/// and must query the manager again for details.
		/// </summary>
		event System.EventHandler<System.EventArgs> StateChanged;
		/// <summary>
		/// This event has no payload. The current value is read through GetBradetoProtocolValid,
		/// whose nullable bool allows for an unknown state as well as true or false.
		/// </summary>
		event System.EventHandler<System.EventArgs> BradetoProtocolValidChanged;

		//# AccessStamp
		CoreCli.Result GetBradetoProtocolValid(LibCoreCli.IUpdatableValue<System.Nullable<bool>> Value);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result StartBradetoProtocolSeance();

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetPrice(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> PayMode, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFuelKind> FuelKind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsCash, CoreCs.Units.common.v2.MeasureData< CoreCs.Units.common.v2.concrete.IPrice> Price);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetOrderNumber(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, string OrderNumber);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetOrderDate(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, System.Nullable<double> OrderDate);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetIsApplyImmediately(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsApplyImmediately);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetIsApplyInShiftChange(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsApplyInShiftChange);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetApplyDate(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, System.Nullable<double> ApplyDate);

		//# AccessStamp = vsALLOW_FOR_READ_ONLY_USERS
		CoreCli.Result SetComment(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CDocument> DocumentId, string Comment);
	}
}
