using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Common.Enums;

namespace ObraLix.Models.Pos.Sales {
	/// <summary>
	///   Информация о департаменте с точки зрения возможности покупки с его использованием
	/// </summary>
	public interface IDepartmentInfo {
		Id<CDepartment> Id { get; }

		/// <summary>
		///   Тип продажи из данного департамента
		/// </summary>
		IValue<TPayKind?> PayKind { get; }

		/// <summary>
		///   Тип СТОРНО
		///   Сигнализирует, является ли текущий способ оплаты СТОРНО-чеком
		///   или нет. И если да, то какого вида?
		/// </summary>
		IValue<TStornoKind?> StornoKind { get; }

		/// <summary>
		///   Тип чека
		///   Определяет формат печати, какие чеки печатать, как печатать чеки
		/// </summary>
		IValue<TChequeKind?> ChequeKind { get; }
		}
	}
