using System;

using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	public enum OnCreateOrderActions
	{
		/// <summary>
		/// Действия неизвестны 
		/// </summary>
		Unknown,

		/// <summary>
		/// 'Создать ордер'
		/// </summary>
		CreateOrder,

		/// <summary>
		/// 'Открыть доп.команды'
		/// </summary>
		OpenAdditionalCommands,

		/// <summary>
		/// 'Открыть корзину'
		/// </summary>
		OpenBasket
	}

	public interface IOrderCreationStrategy : IDisposable
	{
		event EventHandler<EventArgs> UpdateRequired;
		OnCreateOrderActions          OnCreateAction();

		Id<CBasket> BasketToOpen();
	}
}
