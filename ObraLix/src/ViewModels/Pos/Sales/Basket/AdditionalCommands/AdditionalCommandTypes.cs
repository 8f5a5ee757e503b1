namespace ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands
{
	/// <summary>
	/// Тип дополнительной команды
	/// </summary>
	public enum AdditionalCommandTypes
	{
		/// <summary>
		/// Нефискальный чек
		/// </summary>
		NonFiscalCheque,

		/// <summary>
		/// Овэрфил
		/// </summary>
		OverfillCheque,


		/// <summary>
		/// Квитанция
		/// </summary>
		ReceiptCheque,


		/// <summary>
		/// Бонусы
		/// </summary>
		Bonuses,


		/// <summary>
		/// Карточки
		/// </summary>
		Cards,

		/// <summary>
		/// Открытие ящика
		/// </summary>
		OpenBox,

		/// <summary>
		/// Закрыть корзину
		/// </summary>
		CloseBasket,

		/// <summary>
		/// Способ вывода чека (электронный/печатный)
		/// </summary>
		OnlineChequeParams,

		/// <summary>
		/// Открыть возвраты товаров
		/// </summary>
		OpenGoodsReturn,

		/// <summary>
		/// Переоткрыть
		/// </summary>
		ReopenBasket,

		/// <summary>
		/// Удалить корректирующую корзину
		/// </summary>
		DiscardBasketCorrection,

		/// <summary>
		/// Способ вывода чека клиенту (электронный/печатный)
		/// </summary>
		CustomerOfdParams,

		/// <summary>
		/// Тип карты УЗ
		/// </summary>
		UzbekCardType,

		/// <summary>
		/// Повторить чек или выдачу ГСМ с чека
		/// </summary>
		RepeatCheque,
		// Names the GasKitUI callers use.
		AddGratisProducts = 1000,
		CashBoxIn = 1001,
		CashBoxOut = 1002,
		PrintFiscalCheque = 1003,
		SearchGood = 1004,
	}
}
