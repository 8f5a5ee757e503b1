/*
 * Holds the current readings of one fuel tank. Each Set method takes a tank source and, unless it
 * is null, passes one of its unit objects to that source's matching read call. The six fuel and
 * water objects come from the base class, and mass is kept here. All the objects are readonly and
 * passed in, never replaced, so each property always returns the same instance.
 */
using CoreCli.Log;

using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager.FuelManager;

using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
	internal class ActualFuelTankInfo : FuelTankInfoBase, IActualFuelTankInfo
	{
		/// <summary>
		/// A null source returns at once and leaves the earlier reading as it was; every Set method
		/// in this class follows the same pattern.
		/// </summary>
		public void SetFuelLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetFuelLevelVal(p_FuelLevel);
		}

		public void SetFuelVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetFuelVolumeVal(p_FuelVolume);
		}
		
		public void SetFuelDensity(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetDensityVal(p_FuelDensity);
		}

		public void SetFuelTemp(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetTemperatureVal(p_FuelTemp);
		}

		public void SetWaterLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetWaterLevelVal(p_WaterLevel);
		}

		public void SetWaterVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetWaterVolumeVal(p_WaterVolume);
		}

		/// <summary>
		/// Mass is read with GetMassa rather than a ...Val call and is exposed only through this
		/// class's Mass property, not through the base interface.
		/// </summary>
		public void SetMass(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetMassa(p_Mass);
		}

		public IMass Mass { get { return p_Mass; } }

		private readonly Mass p_Mass = new Mass();
	}
}
