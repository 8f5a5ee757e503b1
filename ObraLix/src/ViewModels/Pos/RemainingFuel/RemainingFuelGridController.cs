/*
 * Builds and refreshes a fixed grid of seven rows describing a fuel tank's remaining fuel and
 * water. Each row is an ObservableDynamicObject that holds a header object under the name column
 * and three value cells: shift begin, actual and level meter. All values are read from an
 * ITankInfo; when the caller passes null, a TankInfo over NullFuelTank.Instance is created and
 * kept as the owned fallback. The constructor clears the caller's collection and fills it once.
 * UpdateTankInfo swaps the source and rewrites the existing rows in place, dispatching on each
 * row's header id.
 */
using System;
using System.Collections.ObjectModel;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Dynamics;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelDecomeDocument;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    /// <summary>
    /// Pairs a Result with an Id&lt;CDocument&gt;; both properties are set only through the
    /// constructor and are read-only from outside.
    /// </summary>
    struct AddFuelIncomeResult
    {
        /// <summary>
        /// The chained this() call zero-initialises the struct first, so the auto-property setters
        /// can be called in the constructor under the definite-assignment rules of older C#
        /// versions.
        /// </summary>
        public AddFuelIncomeResult(Result Res, Id<CDocument> DocumentId)
            : this()
        {
            this.Res = Res;
            this.DocumentId = DocumentId;
        }
        public Result Res { get; private set; }
        public Id<CDocument> DocumentId { get; private set; }
    }

    /// <summary>
    /// Pairs a fuel income document with the Id&lt;CFuelTank&gt; it belongs to; values are fixed at
    /// construction.
    /// </summary>
    struct FuelIncomeTankData
    {
        public FuelIncomeTankData(IFuelIncomeDocument FuelIncomeDocument, Id<CFuelTank> TankId)
            : this()
        {
            this.FuelIncomeDocument = FuelIncomeDocument;
            this.TankId = TankId;
        }
        public IFuelIncomeDocument FuelIncomeDocument { get; private set; }
        public Id<CFuelTank> TankId { get; private set; }
    }

    /// <summary>
    /// Pairs a Result with an Id&lt;CDocument&gt;; it has the same shape as AddFuelIncomeResult but
    /// is a separate type.
    /// </summary>
    struct AddFuelDecomeResult
    {
        public AddFuelDecomeResult(Result Res, Id<CDocument> DocumentId)
            : this()
        {
            this.Res = Res;
            this.DocumentId = DocumentId;
        }
        public Result Res { get; private set; }
        public Id<CDocument> DocumentId { get; private set; }
    }

    /// <summary>
    /// Pairs a fuel decome document with the Id&lt;CFuelTank&gt; it belongs to; values are fixed at
    /// construction.
    /// </summary>
    struct FuelDecomeTankData
    {
        public FuelDecomeTankData(IFuelDecomeDocument FuelDecomeDocument, Id<CFuelTank> TankId)
            : this()
        {
            this.FuelDecomeDocument = FuelDecomeDocument;
            this.TankId = TankId;
        }
        public IFuelDecomeDocument FuelDecomeDocument { get; private set; }
        public Id<CFuelTank> TankId { get; private set; }
    }

    /// <summary>
    /// Keeps a caller-owned row collection in step with one tank's figures: rows are created once,
    /// then only their cells and some header units are rewritten.
    /// </summary>
    public class RemainingFuelGridController : ObservableObjectBase
    {
        #region FieldsAndProperties
        /// <summary>
        /// Key of the cell that holds each row's TankInfoRowHeaderData. Update identifies rows only
        /// through this cell, so a row without it is skipped with a warning.
        /// </summary>
        const string m_NameColumn = "Name";
        /// <summary>
        /// The collection is shared with the caller, who binds it to the grid. Init clears it, so
        /// any rows it held before construction are discarded.
        /// </summary>
        readonly ObservableCollection<ObservableDynamicObject> m_Collection;
        private readonly ILog m_Log;
        /// <summary>
        /// Current source of every value shown. It points either at the caller's object or at
        /// m_OwnedTankInfo, and after construction it is always set.
        /// </summary>
        ITankInfo m_TankInfo;
        /// <summary>
        /// Holds the fallback TankInfo only when no ITankInfo was supplied; otherwise it is set to
        /// null. It is managed through ReplaceDisposable in both the constructor and
        /// UpdateTankInfo.
        /// </summary>
        TankInfo m_OwnedTankInfo;
        readonly IFuelKindsManager m_FuelKindsManager;
        #endregion

        #region Construction And Initialization
        public RemainingFuelGridController(ObservableCollection<ObservableDynamicObject> Collection,
            ITankInfo TankInfo, IFuelKindsManager FuelKindsManager,  ILog Log)
        {

            // Log is checked before anything else because the trace region that wraps the rest of
            // construction is opened on the derived m_Log.
            Argument.IsNotNull(() => Log);
            m_Log = Log.DuplicateAdd("RemainingFuelGridController");
            using (var traceRegion = m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull(() => Collection);
                Argument.IsNotNull(() => FuelKindsManager);

                m_Collection = Collection;
                m_FuelKindsManager = FuelKindsManager;

                // The factory returns a new fallback only when TankInfo is null, and returns null
                // otherwise. The owned slot therefore holds an object only in the fallback case.
                ReplaceDisposable(ref m_OwnedTankInfo, () => TankInfo == null ? new TankInfo(NullFuelTank.Instance, FuelKindsManager) : null);
                m_TankInfo = TankInfo ?? m_OwnedTankInfo;

                // Init must come after m_TankInfo is assigned, because building the rows reads
                // every value from it.
                Init();
            }
        }

        void Init()
        {
            // Clearing first guarantees the collection ends up holding exactly the seven rows
            // created next.
            m_Collection.Clear();

            CreateRemainingRows();
        }



        /// <summary>
        /// The rows are always added in this order: level, volume, density, mass, temperature,
        /// water level, water volume. Header units are fixed to Measures.__Level for both level
        /// rows, kilograms for mass and Celsius for temperature. Volume and water volume use the
        /// tank's FuelSpecies unit, and density is derived from that unit with
        /// DensUnitByVolumeUnit.
        /// </summary>
        void CreateRemainingRows()
        {


            // The volume unit is read once here. If a later tank has another fuel species, the
            // volume, density and water volume headers are corrected by their update methods.
            Measures bVolumeMeasures = m_TankInfo.FuelSpecies.Value;
            Measures bDensityMeasures = bVolumeMeasures.DensUnitByVolumeUnit();


            var levelRow = new ObservableDynamicObject();
            levelRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Level, Measures.__Level);
            UpdateLevelRow(levelRow);

            var volumeRow = new ObservableDynamicObject();
            volumeRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Volume, bVolumeMeasures);
            UpdateVolumeRow(volumeRow);

            var densityRow = new ObservableDynamicObject();
            densityRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Density, bDensityMeasures);
            UpdateDensityRow(densityRow);

            var assertRow = new ObservableDynamicObject();
            assertRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Mass, Measures.Kilogram);
            UpdateMassRow(assertRow);

            var temperatureRow = new ObservableDynamicObject();
            temperatureRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Temperature, Measures.CelsiusDegree);
            UpdateTemperatureRow(temperatureRow);

            var waterLevelRow = new ObservableDynamicObject();
            waterLevelRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.WaterLevel, Measures.__Level);
            UpdateWaterLevelRow(waterLevelRow);

            var waterVolumeRow = new ObservableDynamicObject();
            waterVolumeRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.WaterVolume, bVolumeMeasures);
            UpdateWaterVolumeRow(waterVolumeRow);

            
            // Each row is added only after its header and cells are filled, so observers of the
            // collection never see a half-built row.
            m_Collection.Add(levelRow);
            m_Collection.Add(volumeRow);
            m_Collection.Add(densityRow);
            m_Collection.Add(assertRow);
            m_Collection.Add(temperatureRow);
            m_Collection.Add(waterLevelRow);
            m_Collection.Add(waterVolumeRow);
        }

        /// <summary>
        /// Applies the same null fallback as the constructor. It does not rebuild rows: it rewrites
        /// whatever rows are currently in the collection, so a row removed by the caller is not
        /// restored.
        /// </summary>
        public void UpdateTankInfo(ITankInfo TankInfo)
        {
            ReplaceDisposable(ref m_OwnedTankInfo, () => TankInfo == null ? new TankInfo(NullFuelTank.Instance, m_FuelKindsManager) : null);
            m_TankInfo = TankInfo ?? m_OwnedTankInfo;
            Update();
        }
        #endregion

        #region LogicAndCalculations
        /// <summary>
        /// Every row's header Id picks the method that rewrites it. A row with no name cell, or
        /// with a name cell that is not a TankInfoRowHeaderData, is logged and skipped. An
        /// unrecognised Id is also only logged.
        /// </summary>
        void Update()
        {
            foreach (var row in m_Collection)
            {
                if (!row.ContainsKey(m_NameColumn))
                {
                    Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                    continue;
                }

                var tinInfoRowHeaderData = row[m_NameColumn] as TankInfoRowHeaderData;
                if (tinInfoRowHeaderData == null)
                {
                    Logs.Warning(m_Log, "Содержимое ячейки из колонки с названиями строк не каститьсяк enum'у, содержащему названия строк!");
                    continue;
                }

                var rowHeaderType = tinInfoRowHeaderData.Id;
                switch (rowHeaderType)
                {
                    case RemainingFuelRowHeaders.Level:
                        UpdateLevelRow(row);
                        break;
                    case RemainingFuelRowHeaders.Volume:
                        UpdateVolumeRow(row);
                        break;
                    case RemainingFuelRowHeaders.Density:
                        UpdateDensityRow(row);
                        break;
                    case RemainingFuelRowHeaders.Temperature:
                        UpdateTemperatureRow(row);
                        break;
                    case RemainingFuelRowHeaders.Mass:
                        UpdateMassRow(row);
                        break;
                    case RemainingFuelRowHeaders.WaterLevel:
                        UpdateWaterLevelRow(row);
                        break;
                    case RemainingFuelRowHeaders.WaterVolume:
                        UpdateWaterVolumeRow(row);
                        break;
                    default:
                        Logs.Warning(m_Log, "Unknown Row in DataGrid {0}", tinInfoRowHeaderData);
                        break;
                }

            }
        }

        /// <summary>
        /// Writes the three level cells from the facade properties; the header unit stays as it was
        /// at creation.
        /// </summary>
        void UpdateLevelRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;

            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginFuelLevel;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualFuelLevel;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterFuelLevel;
        }
        /// <summary>
        /// Unlike the level row, this method also refreshes the header unit, because the new tank's
        /// FuelSpecies may use a different volume unit.
        /// </summary>
        void UpdateVolumeRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;

            // - Обновляет заголовок строки
            var header = bRow[m_NameColumn] as TankInfoRowHeaderData;
            if (header != null)
            {
                header.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            }
            // -

            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginFuelVolume;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualFuelVolume;
            // This level-meter cell is wrapped in a one-item Tuple<IVolume>, while the other two
            // volume cells hold the IVolume directly. Any cell template that reads it depends on
            // this shape.
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = new Tuple<IVolume>(LevelMeterFuelVolume);
        }

        /// <summary>
        /// The density header is re-derived from the current volume unit, so it changes together
        /// with the volume row's unit.
        /// </summary>
        void UpdateDensityRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;

            // - Обновляет заголовок строки
            var header = bRow[m_NameColumn] as TankInfoRowHeaderData;
            if (header != null)
            {
                header.UpdateMeasure(m_TankInfo.FuelSpecies.Value.DensUnitByVolumeUnit());
            }
            // -

            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginFuelDensity;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualFuelDensity;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterFuelDensity;
        }

        /// <summary>
        /// Writes the three temperature cells; the header keeps the Celsius unit set at creation.
        /// </summary>
        void UpdateTemperatureRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;

            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginFuelTemp;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualFuelTemp;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterFuelTemp;
        }

        

        /// <summary>
        /// Writes the three mass cells; the header keeps the kilogram unit set at creation.
        /// </summary>
        void UpdateMassRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;
            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginMass; 
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualMass;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterFuelMass;
        }

        /// <summary>
        /// Writes the three water level cells; the header keeps the level unit set at creation.
        /// </summary>
        void UpdateWaterLevelRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;
            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginWaterLevel;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualWaterLevel;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterWaterLevel;
        }

        /// <summary>
        /// The water volume header follows the fuel species volume unit, the same way the fuel
        /// volume row does.
        /// </summary>
        void UpdateWaterVolumeRow(ObservableDynamicObject Row)
        {
            ObservableDynamicObject bRow = Row;

            var header = bRow[m_NameColumn] as TankInfoRowHeaderData;
            if (header != null)
            {
                header.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            }

            bRow[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = ShiftBeginWaterVolume;
            bRow[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = ActualWaterVolume;
            bRow[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = LevelMeterWaterVolume;
        }
        #endregion

        #region Facade

        


        /// <summary>
        /// Each facade property reads m_TankInfo at call time and caches nothing. After
        /// UpdateTankInfo, they report the new source, or the fallback over NullFuelTank.Instance.
        /// </summary>
        public IVolume ActualFuelVolume
        {
            get { return m_TankInfo.ActualFuelVolume; }
        }

        public IVolume ShiftBeginFuelVolume
        {
            get { return m_TankInfo.ShiftBeginFuelVolume; }
        }
        public IVolume LevelMeterFuelVolume
        {
            get { return m_TankInfo.LevelMeterFuelVolume; }
        }

        public ILevel ActualFuelLevel
        {
            get { return m_TankInfo.ActualFuelLevel; }
        }

        public ILevel LevelMeterFuelLevel
        {
            get { return m_TankInfo.LevelMeterFuelLevel; }
        }
        public ILevel ShiftBeginFuelLevel
        {
            get { return m_TankInfo.ShiftBeginFuelLevel; }
        }

        public IDensityUnit ActualFuelDensity
        {
            get { return m_TankInfo.ActualFuelDensity; }
        }

        public IDensityUnit LevelMeterFuelDensity
        {
            get { return m_TankInfo.LevelMeterFuelDensity; }
        }
        public IDensityUnit ShiftBeginFuelDensity
        {
            get { return m_TankInfo.ShiftBeginFuelDensity; }
        }

        public ITemperature ActualFuelTemp
        {
            get { return m_TankInfo.ActualFuelTemp; }
        }

        public ITemperature LevelMeterFuelTemp
        {
            get { return m_TankInfo.LevelMeterFuelTemp; }
        }
        public ITemperature ShiftBeginFuelTemp
        {
            get { return m_TankInfo.ShiftBeginFuelTemp; }
        }

        public IMass ActualMass
        {
            get { return m_TankInfo.ActualMass; }
        }

        public IMass ShiftBeginMass
        {
            get { return m_TankInfo.ShiftBeginMass; }
        }

        public IMass LevelMeterFuelMass
        {
            get { return m_TankInfo.LevelMeterFuelMass; }
        }

        public ILevel ActualWaterLevel
        {
            get { return m_TankInfo.ActualWaterLevel; }
        }

        public ILevel LevelMeterWaterLevel
        {
            get { return m_TankInfo.LevelMeterWaterLevel; }
        }
        public ILevel ShiftBeginWaterLevel
        {
            get { return m_TankInfo.ShiftBeginWaterLevel; }
        }

        public IVolume ActualWaterVolume
        {
            get { return m_TankInfo.ActualWaterVolume; }
        }

        public IVolume LevelMeterWaterVolume
        {
            get { return m_TankInfo.LevelMeterWaterVolume; }
        }

        public IVolume ShiftBeginWaterVolume
        {
            get { return m_TankInfo.ShiftBeginWaterVolume; }
        }
        #endregion
    }
}
