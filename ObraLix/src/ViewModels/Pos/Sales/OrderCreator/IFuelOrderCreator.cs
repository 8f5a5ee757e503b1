using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	/// <summary>
	/// Интерфейс класса, формирующего данные для создания ордера или открытия/создания корзины по нему
	/// </summary>
	public interface IFuelOrderCreator : IOrderCreator, ICreateOrderCommandParams
	{
		Id<CPump> Id { get; }


		/// <summary>
		/// Работает очередь заказов данной ТРК или нет
		/// </summary>
		IValue<bool> IsListOpen      { get; }
		
		IValue<bool> IsListAvailable { get; }

		ICommand     CreateBasket { get; }
	}
}
