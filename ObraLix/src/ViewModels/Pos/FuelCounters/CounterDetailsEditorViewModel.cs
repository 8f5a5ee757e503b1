/*
 * Exposes one document nozzle's pump and nozzle numbers, its fuel kind name and its current
 * counter readings to an editor view. Each property reads through the nozzle given to the
 * constructor on every access, so nothing is cached.
 */
namespace ObraLix.ViewModels.Pos.FuelCounters
{
	using Catel.MVVM;

	using CoreCs.BaseTypes;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Values.common.Value;

	using ObraLix.Models.Pos.FuelCounterDocument;

	public class CounterDetailsEditorViewModel : GkViewModelBase
	{
		private readonly IDocumentNozzle m_DocumentNozzle;

		public CounterDetailsEditorViewModel(IDocumentNozzle DocumentNozzle)
		{
			Catel.Argument.IsNotNull("DocumentNozzle", DocumentNozzle);

			m_DocumentNozzle = DocumentNozzle;
		}

		public IValue<Num<CNozzle>> NozzleNum
		{
			get { return m_DocumentNozzle.Num; }
		}

		public IValue<Num<CPump>> SelectedPumpNum
		{
			get { return m_DocumentNozzle.PumpNum; }
		}

		public IValue<string> SelectedFuelKindName
		{
			get { return m_DocumentNozzle.FuelKindName; }
		}
		/// <summary>
		/// The three counters are taken from the nozzle's ActualCounter at the moment the view
		/// reads them.
		/// </summary>
		public ICounter SelectedPumpValue
		{
			get { return m_DocumentNozzle.ActualCounter.PumpValue; }
		}

		public ICounter SelectedDelta
		{
			get { return m_DocumentNozzle.ActualCounter.Delta; }
		}

		public ICounter SelectedCounterValue
		{
			get { return m_DocumentNozzle.ActualCounter.CounterValue; }
		}
	}
}
