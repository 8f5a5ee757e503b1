/*
 * Read-only contract for one fuel tank's remaining-fuel figures. The readings are grouped by
 * quantity: volume, level, density, temperature, mass, water level and water volume. Within each
 * group there is usually one value per source: actual, shift begin and level meter. These sources
 * match the Actual, ShiftBegin and LevelMeter columns and the Volume to WaterVolume rows of the
 * enums in this namespace. IsSelected is the only writable member. Every implementer is
 * IDisposable, so its owner must dispose it.
 */
using System;
using System.Windows.Media;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
	/// <summary>
	/// Данные об остатках топлива в резервуаре
	/// </summary>
	public interface ITankInfo : IDisposable
	{
		/// <summary>
		/// Id and Num are separate identifiers for the tank.
		/// </summary>
		Id<CFuelTank>           Id                    { get; }
		IValue<Num<CFuelTank>>  Num                   { get; }
		IValue<Measures>        FuelSpecies           { get; }
		IValue<string>          FuelName              { get; }
		IValue<Color?>          FuelColor             { get; }

		IVolume                 ActualFuelVolume      { get; }
		IVolume                 ShiftBeginFuelVolume  { get; }
		/// <summary>
		/// Shift figures (incomes, sales, correction) and Expected and Difference each have their
		/// own column header.
		/// </summary>
		IVolume                 ShiftIncomes          { get; }
		IVolume                 ShiftSales            { get; }
		IVolume                 Expected              { get; }
		IVolume                 Difference            { get; }
		IVolume                 ShiftVolumeCorrection { get; }
		IVolume                 LevelMeterFuelVolume  { get; }

		ILevel                  ActualFuelLevel       { get; }
		ILevel                  LevelMeterFuelLevel   { get; }
		ILevel                  ShiftBeginFuelLevel   { get; }

		IDensityUnit            ActualFuelDensity     { get; }
		IDensityUnit            LevelMeterFuelDensity { get; }
		IDensityUnit            ShiftBeginFuelDensity { get; }

		ITemperature            ActualFuelTemp        { get; }
		ITemperature            LevelMeterFuelTemp    { get; }
		ITemperature            ShiftBeginFuelTemp    { get; }

		IMass                   ActualMass            { get; }
		IMass                   ShiftBeginMass        { get; }
		IMass                   LevelMeterFuelMass    { get; }

		ILevel                  ActualWaterLevel      { get; }
		ILevel                  LevelMeterWaterLevel  { get; }
		ILevel                  ShiftBeginWaterLevel  { get; }

		IVolume                 ActualWaterVolume     { get; }
		IVolume                 LevelMeterWaterVolume { get; }
		IVolume                 ShiftBeginWaterVolume { get; }

		bool                    IsSelected            { get; set; }

		/// <summary>
		/// The time span is nullable, so an implementer can report no forecast at all.
		/// </summary>
		IValue<TimeSpan?>       FuelPrognosis         { get; }
		/// <summary>
		/// The capacity limits and FreeSpaceVolume fill the rows of TankTechnicalInfoRowHeaders.
		/// </summary>
		ILevel                  MaxLevel              { get; }
		ILevel                  MinLevel              { get; }
		IVolume                 MaxVolume             { get; }
		IVolume                 MinVolume             { get; }
		IVolume                 AlarmVolume           { get; }
		IVolume                 FreeSpaceVolume       { get; }

		/// <summary>
		/// These are three nullable flags for the alarm-level control mode, and each one may hold
		/// null.
		/// </summary>
		IValue<bool?>           IsNoAlarmLevelControl           { get; }
		IValue<bool?>           IsAlarmLevelControlWithWarning  { get; }
		IValue<bool?>           IsAlarmLevelControlWithProhibit { get; }
	}
}
