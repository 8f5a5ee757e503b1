/*
 * Snapshot of a tank's old values. Update fills the six inherited readings and its own mass field
 * from the source's Old getters. A null source leaves all readings as they were.
 */
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal class OldFuelTankData : FuelTankDataStaticBase, IOldFuelTankData
  {
    #region Private fields
    private readonly Mass m_OldMass = new Mass();
    #endregion

    #region Constructor & destructor
    #endregion

    #region Public methods

    public override void Update(IGkFuelTankData FuelTankData)
    {
      if (FuelTankData == null)
        return;

      FuelTankData.GetOldFuelLevel(m_FuelLevel);
      FuelTankData.GetOldFuelVolume(m_FuelVolume);
      FuelTankData.GetOldDensity(m_FuelDensity);
      FuelTankData.GetOldTemperature(m_FuelTemp);
      // Mass is read into this class's own field, since the base class holds none.
      FuelTankData.GetOldMassa(m_OldMass);
      FuelTankData.GetOldWaterLevel(m_WaterLevel);
      FuelTankData.GetOldWaterVolume(m_WaterVolume);
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Returns the live mass field that Update refills.
    /// </summary>
    public IMass OldMass
    {
      get { return m_OldMass; }
    }
    #endregion

    #region Private Properties
    #endregion
  }
}
