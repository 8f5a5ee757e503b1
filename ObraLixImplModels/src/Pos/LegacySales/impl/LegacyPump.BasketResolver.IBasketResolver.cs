/*
 * Contract for the basket resolver: bind a pump and its attached-basket value, start or stop
 * listening, expose the listening flag, and announce each resolved basket through an event.
 */
using System;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
	internal partial class LegacyPump
	{
		internal interface IBasketResolver : IDisposable
		{
			void ControlLegacyPump(IFuelPump FuelPump, IValue<IBasket> AttachedBasket);
			void StartListening();
			void StopListening();

			/// <summary>
			/// Флаг активности BasketResolver'a.
			/// </summary>
			IValue<Boolean> IsListeningForUpdates { get; }

			event EventHandler<BasketResolvedEventArgs> BasketResolved;
		}
	}
}
