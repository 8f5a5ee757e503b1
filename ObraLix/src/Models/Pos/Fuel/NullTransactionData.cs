/*
 * Placeholder transaction data that returns shared static values from NullModelBase.
 */
namespace ObraLix.Models.Pos.Fuel
{
	using System.Collections.ObjectModel;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Common;

	using CoreCs.BaseTypes;
	using CoreCs.Units.common.v2;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal class NullTransactionData : ObraLix.Models.Common.NullModelBase, ITransactionData
	{
		// =========================================================================================

		public IValue<Num<CNozzle>> NozzleNum { get { return ObraLix.Models.Common.NullModelBase.m_ValueFuelNozzleNum; } }
		/// <summary>
		/// Reads the static list on NullModelBase, so every NullTransactionData instance returns
		/// the same collection object and changes to it are shared.
		/// </summary>
		public ObservableCollection<IFuelNozzle> ActiveNozzles { get { return ObraLix.Models.Common.NullModelBase.m_ListFuelNozzle; } }
	}
}
