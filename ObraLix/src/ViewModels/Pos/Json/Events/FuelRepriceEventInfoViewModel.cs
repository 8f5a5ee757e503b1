/*
 * Exposes a fuel reprice event for display by forwarding the event's order details, its time and
 * its price list from the event object. The constructor requires that object to be non-null. No
 * lookups or conversions are made.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using System.Collections.Generic;
	using Catel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;

	/// <summary> View model of the <see cref="IFuelRepriceEventInfo"/>. </summary>
	public class FuelRepriceEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelRepriceEventInfo m_Info;

		public FuelRepriceEventInfoViewModel(IFuelRepriceEventInfo Info)
		{
			Argument.IsNotNull("Info", Info);

			m_Info = Info;
		}

		public string OrderNumber
		{
			get { return m_Info.OrderNumber; }
		}

		public string OrderDate
		{
			get { return m_Info.OrderDate; }
		}

		public string AtTime
		{
			get { return m_Info.AtTime; }
		}

		/// <summary>
		/// Handed through as m_Info returns it.
		/// </summary>
		public List<IFuelPriceStateSubEventInfo> FuelPrices
		{
			get { return m_Info.FuelPrices; }
		}
	}
}
