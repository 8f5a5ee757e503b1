using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;

using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;

namespace ObraLix.Models.Pos.Sales {
	/// <summary>бумажный чек или бланк</summary>
	public interface ICheque
		: IUpdatableModel<CCheque> {
		Id<CBasket> BasketId { get; }
		IValue<Id<CFiscalReg>> FiscalRegId { get; }
		IValue<uint> DocNum { get; }
		IValue<Result> ErrorCode { get; }
		IValue<TChequeStatus> ChequeStatus { get; }
		IValue<ChequeKinds> ChequeKind { get; }
		/// <summary>
		///   = true - чек активен, в него можно лить и покупать топливо
		///   = false - виджет заблокирован, т.к. он уже не активен. это ошибка
		/// </summary>
		IValue<bool> IsChequePrinting { get; }
		IValue<bool> IsChequeAbsent { get; }
		IValue<System.DateTime> DateTime { get; }
		ObservableCollection<Id<CPurchase>> Purchases { get; }
		IChequeReturnData ChequeReturnData { get; }
		}

	/// <summary>
	///   Тип чека
	///   def = Undefined
	/// </summary>
	public enum ChequeKinds {
		/// <summary>неизвестный</summary>
		Undefined,

		/// <summary>приходник</summary>
		Sale,

		/// <summary>СТОРНО</summary>
		Storno
		}
	}
