using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

using LibCommonCs.Sys;

using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
	/// <summary>
	/// Интерфейс класса, который содержит 'данные', необходимые для создания ордера командой OrderCreateCommand
	/// </summary>
	public interface ICreateOrderCommandParams : IDisposableEx
	{
		ICommand<Id<CPump>> OrderCreateCommand { get; }

		IFuelPump FuelPump { get; }

		ObservableCollection<IFuelPurchase> QueuedPurchases { get; }
	}
}
