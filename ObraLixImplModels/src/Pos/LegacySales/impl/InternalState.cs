namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	/// <summary>
	/// Внутренние состояния старой модели продаж
	/// </summary>
	internal enum InternalState
	{
		/// <summary>
		/// Ожидание появления корзины, колонка простаивает.
		/// </summary>
		End_NoBasket,

		/// <summary>
		/// Обороток собран, нет разлива.
		/// </summary>
		End_NoPurchase,

		/// <summary>
		/// Неактивная корзина перешла в автомат, отпуск завершен.
		/// </summary>
		End_InactiveBasketTransEnded,

		/// <summary>
		/// Автомат оплаты чека начинает выполняться, отпуск завершен.
		/// </summary>
		End_TransStarting,

		/// <summary>
		/// Автомат остановлен (неактивная корзина), отпуск завершен.
		/// </summary>
		End_TransStopped,

		/// <summary>
		/// По умолчанию, отпуск завершен.
		/// </summary>
		End_Default,

		/// <summary>
		/// Разлив не начали
		/// </summary>
		GetPump_NoPurchase,

		/// <summary>
		/// Колонка простаивает
		/// </summary>
		GetPump_Idle,

		/// <summary>
		/// Обороток завершен
		/// </summary>
		GetPump_End,

		/// <summary>
		/// Драйвер колонки неисправен
		/// </summary>
		GetPump_DrvFail,

		/// <summary>
		/// Модуль индикации неисправен
		/// </summary>
		GetPump_ModuleFail,

		/// <summary>
		/// Разлив на паузе
		/// </summary>
		GetPump_Resume,

		/// <summary>
		/// Верхний пистолет снят
		/// </summary>
		GetPump_Pause,

		/// <summary>
		/// Идет разлив
		/// </summary>
		GetPump_Filling,

		/// <summary>
		/// Колонка выключена
		/// </summary>
		GetPump_Disconnect,

		/// <summary>
		/// Колонка неисправна
		/// </summary>
		GetPump_Invalid,

		/// <summary>
		/// Колонка остановлена
		/// </summary>
		GetPump_Stop,

		/// <summary>
		/// Колонка выключена
		/// </summary>
		GetPump_Close,

		/// <summary>
		/// Колонка неисправна
		/// </summary>
		GetPump_Error,

		/// <summary>
		/// Колонка готова
		/// </summary>
		GetPump_Run,

		/// <summary>
		/// Неопознанное состояние колонки
		/// </summary>
		GetPump_UnhandledState,

		/// <summary>
		/// По умолчанию, колонка не работает.
		/// </summary>
		GetPump_Default,

		/// <summary>
		/// Ожидание появления корзины, колонка принудительно включена для дозаправки.
		/// </summary>
		Idle_NoBasket,

		/// <summary>
		/// Существует неактивная корзина без разлива, нельзя работать с колонкой.
		/// </summary>
		Idle_InactiveBasketNoPurchase,

		/// <summary>
		/// Существует активная корзина без разлива, работа с колонкой разрешена.
		/// </summary>
		Idle_ActiveBasketNoPurchase,

		/// <summary>
		/// Активная корзина не провела транзакцию, работа с чеком невозможна.
		/// </summary>
		Idle_ActiveBasketTransFailed,

		/// <summary>
		/// Неактивная корзина не провела транзакцию, работа с чеком невозможна.
		/// </summary>
		Idle_InactiveBasketTransFailed,

		/// <summary>
		/// Неактивная корзина перешла в автомат, балансировка после разлива невозможна.
		/// </summary>
		Idle_TransStop,

		/// <summary>
		/// Неактивная корзина успешно провела транзакцию, работа с чеком невозможна.
		/// </summary>
		Idle_InactiveBasketTransClosedComplete,

		/// <summary>
		/// Активная корзина потеряла деньги, но не перешла в автомат, балансировка невозможна.
		/// </summary>
		Idle_ActiveBasketTransStopped,

		/// <summary>
		/// Автомат начинает проводить транзакцию по чеку, спонсор оставлен.
		/// </summary>
		Idle_TransStarting,

		/// <summary>
		/// Автомат проводит транзакцию по чеку, балансировка невозможна.
		/// </summary>
		Idle_TransNotIdle,

		/// <summary>
		/// Корзина существует, НО другой клиент заправляется.
		/// </summary>
		Idle_PumpTakenByBasket,

		/// <summary>
		/// Работа с колонкой без авторизации разрешена
		/// </summary>
		Idle_NoUserInput,

		/// <summary>
		/// По умолчанию, колонка не работает.
		/// </summary>
		Idle_Default,

		/// <summary>
		/// Колонка равна null.
		/// </summary>
		Resolve_PumpIsNull,

		/// <summary>
		/// Legacy-состояние End
		/// </summary>
		Resolve_LegacyEndState,

		/// <summary>
		/// Legacy-состояние Pay
		/// </summary>
		Resolve_LegacyPayState,

		/// <summary>
		/// По умолчанию, модель продажи неопознана.
		/// </summary>
		Resolve_Default
	}
}
