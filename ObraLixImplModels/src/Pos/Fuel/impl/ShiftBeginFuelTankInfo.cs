/*
 * Holds the tank readings recorded at the start of a shift. Each Set method passes one of the
 * inherited fuel and water objects, or the mass held here, to the matching shift-begin read call
 * on the tank source. A null source returns with nothing changed. Every object is readonly, so
 * callers holding a property value keep seeing the same instance across updates.
 */
using CoreCli.Log;

using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager.FuelManager;

using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
	internal class ShiftBeginFuelTankInfo : FuelTankInfoBase, IShiftBeginFuelTankInfo
	{
		/// <summary>
		/// As with every Set method here, the early return keeps the previous value when no tank
		/// source is given.
		/// </summary>
		public void SetFuelLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginFuelLevelVal(p_FuelLevel);
		}

		public void SetFuelVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginFuelVolumeVal(p_FuelVolume);
		}

		public void SetFuelDensity(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginDensityVal(p_FuelDensity);
		}

		public void SetFuelTemp(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginTemperatureVal(p_FuelTemp);
		}

		public void SetWaterLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginWaterLevelVal(p_WaterLevel);
		}

		public void SetWaterVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginWaterVolumeVal(p_WaterVolume);
		}

		/// <summary>
		/// Mass is stored in this class and exposed through Mass, not through the shared base
		/// interface.
		/// </summary>
		public void SetMass(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetShiftBeginMassaVal(p_Mass);
		}

		public IMass Mass { get { return p_Mass; } }

		private readonly Mass p_Mass = new Mass();
	}
}
