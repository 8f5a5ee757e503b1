using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo.Common.Enums;

namespace ObraLix.Models.Pos.Sales {
	/// <summary>
	///   Информация о виде топлива для оплаты с точки зрения возможности покупки с его использованием
	/// </summary>
	public interface IFuelInfo
		: IIdentifiable<CFuelKind> {
		IPrice CashPrice { get; }
		IPrice NonCashPrice { get; }
		IValue<TPayKind?> PayKind { get; }
		IValue<TStornoKind?> StornoKind { get; }
		IValue<TChequeKind?> ChequeKind { get; }
		}
	}
