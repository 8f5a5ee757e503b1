/*
 * Holds the current readings of one fuel tank: fuel level, volume, density, temperature and mass,
 * plus water level and volume. Each reading is a unit object created once and handed to the tank
 * source's getters. Update with only a source refreshes all seven readings. The overload that also
 * takes change data refreshes just the one reading named by the change kind and leaves the others
 * as they were. The properties return the field objects themselves, not copies.
 */
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using LibCoreCli;
using LibCommonCs.Observable;
using VelveTo;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal class ActualFuelTankData : ObservableObject, IActualFuelTankData
  {
    #region Private fields
    /// <summary>
    /// The fields are readonly and never replaced, so each property keeps returning the same
    /// instance across updates.
    /// </summary>
    private readonly Mass m_Mass = new Mass();
    private readonly Level m_FuelLevel = new Level();
    private readonly Volume m_FuelVolume = new Volume();
    private readonly DensityUnit m_FuelDensity = new DensityUnit();
    private readonly Temperature m_FuelTemp = new Temperature();
    private readonly Level m_WaterLevel = new Level();
    private readonly Volume m_WaterVolume = new Volume();
    #endregion

    #region Constructor & destructor
    #endregion

    #region Public methods
    public void Update(IGkFuelTankData FuelTankData)
    {
      // A null source returns at once and leaves every reading as it was last read.
      if (FuelTankData == null)
        return;

      FuelTankData.GetFuelLevel(m_FuelLevel);
      FuelTankData.GetFuelVolume(m_FuelVolume);
      FuelTankData.GetFuelDensity(m_FuelDensity);
      FuelTankData.GetTemperature(m_FuelTemp);
      FuelTankData.GetFuelMassa(m_Mass);
      FuelTankData.GetWaterLevel(m_WaterLevel);
      FuelTankData.GetWaterVolume(m_WaterVolume);
    }

    /// <summary>
    /// Partial refresh for change notifications. For example, an actual-water-volume change calls
    /// only GetWaterVolume and does not touch the other six readings.
    /// </summary>
    public void Update(IGkFuelTankData FuelTankData, ItemsListChangedData UpdateData)
    {
      if (FuelTankData == null)
        return;

      // Change kinds other than the seven actual-value kinds fall to the default branch and change
      // nothing.
      switch (UpdateData.DeviceListKind)
      {
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualFuelLevel:
          FuelTankData.GetFuelLevel(m_FuelLevel);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualFuelVolume:
          FuelTankData.GetFuelVolume(m_FuelVolume);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualFuelDensity:
          FuelTankData.GetFuelDensity(m_FuelDensity);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualTemperature:
          FuelTankData.GetTemperature(m_FuelTemp);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualFuelMassa:
          FuelTankData.GetFuelMassa(m_Mass);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualWaterLevel:
          FuelTankData.GetWaterLevel(m_WaterLevel);
          break;
        case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesFuelTankDataActualWaterVolume:
          FuelTankData.GetWaterVolume(m_WaterVolume);
          break;
        default:
          break;
      }
    }
    #endregion

    #region Public properties

    public IMass Mass { get { return m_Mass; } }
    public ILevel FuelLevel { get { return m_FuelLevel; } }
    public IVolume FuelVolume { get { return m_FuelVolume; } }
    public IDensityUnit FuelDensity { get { return m_FuelDensity; } }
    public ITemperature FuelTemp { get { return m_FuelTemp; } }
    public ILevel WaterLevel { get { return m_WaterLevel; } }
    public IVolume WaterVolume { get { return m_WaterVolume; } }
    #endregion

    #region Private Properties
    #endregion
  }
}
