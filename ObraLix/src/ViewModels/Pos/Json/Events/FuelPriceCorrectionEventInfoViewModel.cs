/*
 * Exposes a fuel price correction event for display by forwarding the event's comment, order
 * details and new price list straight from the event object. The constructor requires that object
 * to be non-null. No lookups or conversions are done.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using System.Collections.Generic;
	using Catel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;

	/// <summary> View model of the <see cref="IFuelPriceCorrectionEventInfo"/>. </summary>
	public class FuelPriceCorrectionEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelPriceCorrectionEventInfo m_Info;

		public FuelPriceCorrectionEventInfoViewModel(IFuelPriceCorrectionEventInfo Info)
		{
			Argument.IsNotNull("Info", Info);

			m_Info = Info;
		}

		public string Comment
		{
			get { return m_Info.Comment; }
		}

		public string OrderNumber
		{
			get { return m_Info.OrderNumber; }
		}

		public string OrderDate
		{
			get { return m_Info.OrderDate; }
		}

		/// <summary>
		/// Returned as m_Info gives it, with no copy.
		/// </summary>
		public List<IFuelPriceStateSubEventInfo> NewFuelPrice
		{
			get { return m_Info.NewFuelPrice; }
		}
	}
}
