using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	/// <summary>
	/// Интерфейс анализатора корзин.
	/// </summary>
	interface IBasketRelevanceAnalyzer
	{
		/// <summary>
		/// Выбирает актуальную корзину.
		/// </summary>
		/// <param name="FuelPump"> Колонка. </param>
		/// <param name="SalesBasketManager"> Менеджер корзин. </param>
		/// <returns> Актуальная корзина. </returns>
		IBasket GetRelevantBasket(IFuelPump FuelPump, ISalesBasketManager SalesBasketManager);

		/// <summary>
		/// Анализирует, является ли корзина актуальной для указанной колонки.
		/// </summary>
		/// <param name="FuelPump"> Колонка. </param>
		/// <param name="Basket"> Корзина. </param>
		/// <returns> True - является. </returns>
		bool IsRelevantBasket(IFuelPump FuelPump, IBasket Basket);
	}
}
