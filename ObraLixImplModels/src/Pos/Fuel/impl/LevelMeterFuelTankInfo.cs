/*
 * Holds the readings that a tank's level meter reports. These are the six shared fuel and water
 * values plus a fuel mass of its own. Each Set method passes one unit object to the matching
 * level-meter read call on the tank source, and a null source leaves the value unchanged. Two ways
 * of clearing are offered. ResetInfo replaces each object's data with the empty measure for its
 * unit type. SetNullValues sets each object's Value to null. Both cover all seven objects, so any
 * new reading added here needs a line in each.
 */
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using VelveTo.SalesManager.FuelManager;

using ObraLix.Models.Pos.Fuel;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
	internal class LevelMeterFuelTankInfo : FuelTankInfoBase, ILevelMeterFuelTankInfo
	{
		/// <summary>
		/// Uses SetData with the typed Empty measure for every field, including the fuel mass kept
		/// in this class.
		/// </summary>
		public void ResetInfo()
		{
			p_FuelLevel.SetData(MeasureData<ILevel>.Empty);
			p_FuelVolume.SetData(MeasureData<IVolume>.Empty);
			p_FuelDensity.SetData(MeasureData<IDensityUnit>.Empty);
			p_FuelTemp.SetData(MeasureData<ITemperature>.Empty);
			p_WaterLevel.SetData(MeasureData<ILevel>.Empty);
			p_WaterVolume.SetData(MeasureData<IVolume>.Empty);
			p_FuelMass.SetData(MeasureData<IMass>.Empty);
		}

		/// <summary>
		/// A null source returns without touching the field, so the previous reading remains.
		/// </summary>
		public void SetFuelLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterFuelLevelVal(p_FuelLevel);
		}

		public void SetFuelVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterFuelVolumeVal(p_FuelVolume);
		}

		public void SetFuelDensity(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterDensityVal(p_FuelDensity);
		}

		public void SetFuelTemp(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterTemperatureVal(p_FuelTemp);
		}

		public void SetWaterLevel(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterWaterLevelVal(p_WaterLevel);
		}

		public void SetWaterVolume(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterWaterVolumeVal(p_WaterVolume);
		}

		/// <summary>
		/// Fuel mass lives only in this class and is exposed through the FuelMass property.
		/// </summary>
		public void SetFuelMass(
			IGkFuelTank GkFuelTank)
		{
			if (GkFuelTank == null)
				return;
			GkFuelTank.GetLevelMeterFuelMassVal(p_FuelMass);
		}

		/// <summary>
		/// Clears only the Value of each object instead of calling SetData, and touches the same
		/// seven fields as ResetInfo.
		/// </summary>
		public void SetNullValues()
		{
			p_FuelLevel.Value = null;
			p_FuelVolume.Value = null;
			p_FuelDensity.Value = null;
			p_FuelTemp.Value = null;
			p_WaterLevel.Value = null;
			p_WaterVolume.Value = null;
			p_FuelMass.Value = null;
		}

		public IMass FuelMass { get { return p_FuelMass; } }

		private readonly Mass p_FuelMass = new Mass();
	}
}
