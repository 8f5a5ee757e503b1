/*
 * Shared base for fuel tank snapshots holding six readings: fuel level, volume, density,
 * temperature, water level and water volume. Each reading is a unit object created once per
 * instance. Subclasses implement Update to fill these protected fields from their own group of
 * source getters, and add a mass field of their own. The properties return the field objects
 * themselves.
 */
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.RemainingFuelManager;
using ObraLix.Models.Pos.RemainingFuelDocument;
using LibCommonCs.Observable;

namespace ObraLixImpl.Models.Pos.RemainingFuelDocument.impl
{
  internal abstract class FuelTankDataStaticBase : ObservableObject, IFuelTankDataStatic
  {
    #region Private fields

    protected readonly Level m_FuelLevel = new Level();
    protected readonly Volume m_FuelVolume = new Volume();
    protected readonly DensityUnit m_FuelDensity = new DensityUnit();
    protected readonly Temperature m_FuelTemp = new Temperature();
    protected readonly Level m_WaterLevel = new Level();
    protected readonly Volume m_WaterVolume = new Volume();

    #endregion

    #region Constructor & destructor
    #endregion

    #region Public methods

    /// <summary>
    /// Each subclass chooses which set of source getters fills the inherited fields.
    /// </summary>
    public abstract void Update(IGkFuelTankData FuelTankData);
    #endregion

    #region Public properties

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
