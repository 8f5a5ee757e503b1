/*
 * Snapshot of a tank's values at shift begin. Update fills the six inherited readings and its own
 * mass field from the source's ShiftBegin getters. A null source returns early and keeps all
 * readings unchanged.
 */
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal class ShiftBeginFuelTankData : FuelTankDataStaticBase, IShiftBeginFuelTankData
  {
    #region Private fields
    private readonly Mass m_ShiftBeginMass = new Mass();
    #endregion

    #region Constructor & destructor
    #endregion

    #region Public methods

    public override void Update(IGkFuelTankData FuelTankData)
    {
      if (FuelTankData == null)
        return;

      FuelTankData.GetShiftBeginFuelLevel(m_FuelLevel);
      FuelTankData.GetShiftBeginFuelVolume(m_FuelVolume);
      FuelTankData.GetShiftBeginDensity(m_FuelDensity);
      FuelTankData.GetShiftBeginTemperature(m_FuelTemp);
      // Mass goes into this class's own field, because the base class has no mass reading.
      FuelTankData.GetShiftBeginMassa(m_ShiftBeginMass);
      FuelTankData.GetShiftBeginWaterLevel(m_WaterLevel);
      FuelTankData.GetShiftBeginWaterVolume(m_WaterVolume);
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Returns the same mass instance that Update refills.
    /// </summary>
    public IMass ShiftBeginMass { get { return m_ShiftBeginMass; } }
    #endregion

    #region Private Properties
    #endregion
  }
}
