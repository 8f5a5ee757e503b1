/*
 * Wraps a fuel income removal event after checking that it is not null. The event is stored, but
 * no property exposes any of its data.
 */
namespace ObraLix.ViewModels.Pos.Json.Events
{
	using Catel;
	using ObraLix.Models.Pos.Json.Events;
	using ObraLix.Models.Pos.Json.SubEvents;

	/// <summary> View model of the <see cref="IFuelIncomeRemoveEventInfo"/>. </summary>
	public class FuelIncomeRemoveEventInfoViewModel : GkViewModelBase
	{
		private readonly IFuelIncomeRemoveEventInfo m_Info;

		public FuelIncomeRemoveEventInfoViewModel(IFuelIncomeRemoveEventInfo Info)
		{
			Argument.IsNotNull("Info", Info);

			m_Info = Info;
		}
	}
}
