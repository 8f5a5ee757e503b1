using VelveTo.Common.Enums;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
	/// <summary>
	/// Тип корзины
	/// </summary>
	public enum BasketKinds
	{
		/// <summary>
		/// Неизвестный
		/// </summary>
		Undefined,

		/// <summary>
		/// Пустышка
		/// </summary>
		NullBasket,

		/// <summary>
		/// Новая
		/// </summary>
		NewBasket,

		/// <summary>
		/// Мой
		/// </summary>
		MeOwner,

		/// <summary>
		/// Без владельца
		/// </summary>
		NoOwner,

		/// <summary>
		/// Чужой
		/// </summary>
		AnotherOwner,

		/// <summary>
		/// Закрытая
		/// </summary>
		ClosedBasket,

		/// <summary>
		/// Корректирующая
		/// </summary>
		CorrectionBasket
	}

	public enum TUzbekCardType
	{
		Personal,
		Corporate,
		// Names the ObraLix callers use.
		CashUzbEk,
		PersonalCard,
	}
}
