/*
 * Level-meter snapshot of a tank. Update fills the six inherited readings and its own mass field
 * from the source's Lm getters, and returns early on a null source. FuelTankData calls this only
 * when the tank's level-meter flag is true.
 */
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal class LevelMeterFuelTankData : FuelTankDataStaticBase, ILevelMeterFuelTankData
  {
    #region Private fields
    /// <summary>
    /// Separate from the base fields because the base class holds no mass.
    /// </summary>
    private readonly Mass m_FuelMass = new Mass();
    #endregion

    #region Constructor & destructor
    #endregion

    #region Public methods

    public override void Update(IGkFuelTankData FuelTankData)
    {
      if (FuelTankData == null)
        return;

      FuelTankData.GetLmFuelLevel(m_FuelLevel);
      FuelTankData.GetLmFuelVolume(m_FuelVolume);
      FuelTankData.GetLmFuelMass(m_FuelMass);
      FuelTankData.GetLmDensity(m_FuelDensity);
      FuelTankData.GetLmTemperature(m_FuelTemp);
      FuelTankData.GetLmWaterLevel(m_WaterLevel);
      FuelTankData.GetLmWaterVolume(m_WaterVolume);
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Exposes the level-meter mass under the LmFuelWeight name.
    /// </summary>
    public IMass LmFuelWeight
    {
      get { return m_FuelMass; }
    }
    #endregion

    #region Private Properties
    #endregion
  }
}
