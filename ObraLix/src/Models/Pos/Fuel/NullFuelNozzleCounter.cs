/*
 * Placeholder nozzle counter whose Update does nothing.
 */
namespace ObraLix.Models.Pos.Fuel
{
	using CoreCs.Units.common.v2.concrete;
	using CoreCli;

	using VelveTo.SalesManager.FuelManager;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal class NullFuelNozzleCounter : ObraLix.Models.Common.NullModelBase, IFuelNozzleCounter
	{
		// =========================================================================================

		public ICounter PumpValue { get; private set; }
		/// <summary>
		/// These private setters are never called here, so Delta and CounterValue, like PumpValue,
		/// always read null rather than a null counter.
		/// </summary>
		public ICounter Delta { get; private set; }
		public ICounter CounterValue { get; private set; }

		public void Update(IGkFuelNozzle Nozzle)
		{
		}// public void Update(IGkFuelNozzle Nozzle)
	}
}
