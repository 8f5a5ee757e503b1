/*
 * Provides null-object implementations of the fuel tank data interfaces. NullActualFuelTankData
 * returns its own set of inherited document values and ignores updates. The old, shift-begin and
 * level-meter variants reuse NullFuelTankDataStaticBase and add only a mass property, each
 * returning the same inherited m_Mass.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.RemainingFuelDocument
{
   [ExcludeFromCodeCoverage]
   class NullActualFuelTankData : NullModelBase,IActualFuelTankData
   {
      public IMass Mass
      {
         get { return m_DocValueMass; }
      }
      public ILevel FuelLevel
      {
         get { return m_DocValueFuelLevel; }
      }
      public IVolume FuelVolume
      {
         get { return m_DocValueFuelVolume; }
      }
      public IDensityUnit FuelDensity
      {
         get { return m_DocValueFuelDensity; }
      }
      public ITemperature FuelTemp
      {
         get { return m_DocValueFuelTemp; }
      }
      public ILevel WaterLevel
      {
         get { return m_DocValueWaterLevel; }
      }
      public IVolume WaterVolume
      {
         get { return m_DocValueWaterVolume; }
      }

      /// <summary>
      /// Empty, so this null data never reflects incoming tank readings.
      /// </summary>
      public void Update(IGkFuelTankData FuelTankData)
      {
      }
   }

   [ExcludeFromCodeCoverage]
   class NullOldFuelTankData : NullFuelTankDataStaticBase,IOldFuelTankData
   {
      public IMass OldMass
      {
         get { return m_Mass; }
      }
   }

   [ExcludeFromCodeCoverage]
   class NullShiftBeginFuelTankData : NullFuelTankDataStaticBase,IShiftBeginFuelTankData
   {
      public IMass ShiftBeginMass
      {
         get { return m_Mass; }
      }
   }

   [ExcludeFromCodeCoverage]
   class NullLevelMeterFuelTankData : NullFuelTankDataStaticBase,ILevelMeterFuelTankData
   {
      public IMass LmFuelWeight
      {
         get { return m_Mass; }
      }
   }
}
