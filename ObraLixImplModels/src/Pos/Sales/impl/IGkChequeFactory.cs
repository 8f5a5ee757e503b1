using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
	/// <summary>
	/// Фабрика объектов типа <see cref="IGkCheque" />.
	/// </summary>
	public interface IGkChequeFactory
	{
		/// <summary>
		/// Создает новый объект типа <see cref="IGkCheque" />.
		/// </summary>
		/// <param name="Basket"> Корзина. </param>
		/// <param name="Id"> Id чека. </param>
		/// <returns> Новый объект типа <see cref="IGkCheque" />. </returns>
		IGkCheque Create(IGkBasket Basket, Id<CCheque> Id);
	}
}
