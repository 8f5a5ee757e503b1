/*
 * Provides a null-object base for fuel tank data. Each getter returns a value inherited from
 * NullModelBase, and Update ignores its input. The level getters share one field, as do the volume
 * getters, so fuel and water readings are the same objects.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.RemainingFuelDocument
{
   [ExcludeFromCodeCoverage]
   class NullFuelTankDataStaticBase : NullModelBase
   {
      public ILevel FuelLevel
      {
         get { return m_Level; }
      }
      public IVolume FuelVolume
      {
         get { return m_Volume; }
      }
      public IDensityUnit FuelDensity
      {
         get { return m_Density; }
      }
      public ITemperature FuelTemp
      {
         get { return m_Temperature; }
      }
      public ILevel WaterLevel
      {
         get { return m_Level; }
      }
      public IVolume WaterVolume
      {
         get { return m_Volume; }
      }

      /// <summary>
      /// Does nothing, so callers can update a null tank without a check and the data stays
      /// unchanged.
      /// </summary>
      public void Update(IGkFuelTankData FuelTankData)
      {
      }
   }
}
