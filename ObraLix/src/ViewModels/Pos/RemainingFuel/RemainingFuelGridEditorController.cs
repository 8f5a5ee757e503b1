/*
 * Builds and refreshes a seven-row grid of tank measurements, where each row is a dynamic object
 * with a Name header cell plus ShiftBegin, Actual and LevelMeter cells. The ShiftBegin and
 * LevelMeter cells hold read-only values taken from the current ITankDataInfo. The Actual cells
 * hold editors from the factory, whose setters write back to that tank info and report a GkEvents
 * message. Mass is the exception, and its Actual cell holds the read-only ActualMass. The
 * constructor fills the shared collection once. After that, UpdateTankDataInfo swaps the tank
 * info, rebuilds the editors and rewrites the cells of the existing rows in place, matching each
 * row by the Id in its header.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using System.Collections.ObjectModel;
    using Catel;
    using CoreCs.Dynamics;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.Editor.concrete;
    using CoreCs.Units.common.v2.concrete;
    using CoreCli.Log;
    using ObraLix.Models.Pos.RemainingFuelDocument;
    using Services.GkStatus;
    using Models.Pos.Fuel;
    using ViewModels.Helpers;

    public class RemainingFuelGridEditorController : ObservableObjectBase
    {
        #region constants
        /// <summary>
        /// Key of the header cell in every row; Update reads the row Id from it, so a row without
        /// it cannot be refreshed.
        /// </summary>
        const string m_NameColumn = "Name";
        #endregion constants
        #region fields

        /// <summary>
        /// Collection supplied by the caller; Init clears and fills it, and later refreshes change
        /// cells of its rows without adding or removing rows.
        /// </summary>
        private readonly ObservableCollection<ObservableDynamicObject> m_Collection;
        private readonly IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
        private readonly ILog m_Log;
        /// <summary>
        /// Not readonly because UpdateTankDataInfo replaces it; the editor setter lambdas and the
        /// read-only properties read this field when invoked, not when created.
        /// </summary>
        private ITankDataInfo m_TankDataInfo;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelTanksManager m_FuelTanksManager;

        #endregion
        //----------------
        #region constructor
        public RemainingFuelGridEditorController(ObservableCollection<ObservableDynamicObject> Collection,            
            ITankDataInfo TankDataInfo,
            IBackgroundMeasurableEditorWithStatusFactory MeasurableEditorWithStatusFactory,
            IFuelTanksManager FuelTanksManager,
            IFuelKindsManager FuelKindsManager,
            ILog Log
            )
        {
            // Log is checked before the trace region is opened, because the region is created from
            // m_Log.
            Argument.IsNotNull("Log", Log);
            m_Log = Log.DuplicateAdd("RemainingFuelGridEditorController");

            using (m_Log.TraceRegion("ctor"))
            {
                Argument.IsNotNull("Collection", Collection);
                Argument.IsNotNull("MeasurableEditorWithStatusFactory", MeasurableEditorWithStatusFactory);
                Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
                Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

                m_Collection = Collection;
                m_MeasurableEditorWithStatusFactory = MeasurableEditorWithStatusFactory;
                m_FuelKindsManager = FuelKindsManager;
                m_FuelTanksManager = FuelTanksManager;

                // A null TankDataInfo is accepted and replaced by one built on
                // NullFuelTankData.Instance, so m_TankDataInfo is never null afterwards.
                m_TankDataInfo = TankDataInfo ?? new TankDataInfo(NullFuelTankData.Instance, FuelTanksManager, FuelKindsManager, m_Log);

                Init();
            }
        }

        /// <summary>
        /// Editors must exist before the rows are built, since the row builders copy the editor
        /// properties into the Actual cells; building rows first would put nulls there.
        /// </summary>
        private void Init()
        {
            InitEditors();

            // Clearing first drops any rows the caller already placed in the collection, leaving
            // exactly the seven rows built below.
            m_Collection.Clear();
            CreateRemainingRows();
        }

        /// <summary>
        /// Creates the six Actual editors from the current tank info values. Each editor's setter
        /// calls the matching Set method on m_TankDataInfo, and each result is wrapped in a
        /// background-severity GkEvents message. Calling this again replaces the editor properties,
        /// so the rows must be rewritten afterwards to show the new instances.
        /// </summary>
        private void InitEditors()
        {

            FuelVolume = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualFuelVolume,
                            Param => m_TankDataInfo.SetFuelVolume(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetFuelVolume, Result),
                            "FuelTankData_SetFuelVolume"
                            );

            FuelLevel = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualFuelLevel,
                            Param => m_TankDataInfo.SetFuelLevel(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetFuelLevel, Result),
                            "FuelTankData_SetFuelLevel"
                            );

            FuelDensity = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualFuelDensity,
                            Param => m_TankDataInfo.SetFuelDensity(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetFuelDensity, Result),
                            "FuelTankData_SetFuelDensity"
                            );

            FuelTemp = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualFuelTemp,
                            Param => m_TankDataInfo.SetFuelTemperature(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetFuelTemperature, Result),
                            "FuelTankData_SetFuelTemperature"
                            );

            WaterLevel = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualWaterLevel,
                            Param => m_TankDataInfo.SetWaterLevel(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetWaterLevel, Result),
                            "FuelTankData_SetWaterLevel"
                            );
            
            WaterVolume = m_MeasurableEditorWithStatusFactory.Create(m_TankDataInfo.ActualWaterVolume,
                            Param => m_TankDataInfo.SetWaterVolume(Param),
                            Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.FuelTankData_SetWaterVolume, Result),
                            "FuelTankData_SetWaterVolume"
                            );
        }

        /// <summary>
        /// Fills each row before adding it, so the collection never holds a half-filled row; the
        /// display order is level, volume, density, mass, temperature, water level, water volume.
        /// </summary>
        private void CreateRemainingRows()
        {
           // The fuel species value is itself the unit for the two volume rows, and the density
           // unit is derived from it; the level, mass and temperature units are fixed.
           var FuelSpecies = m_TankDataInfo.FuelSpecies.Value;

            var DensityMeas = FuelSpecies.DensUnitByVolumeUnit();

            ObservableDynamicObject LevelRow = new ObservableDynamicObject();
            LevelRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Level, Measures.Meter);
            UpdateLevelRow(LevelRow);
            
            ObservableDynamicObject VolumeRow = new ObservableDynamicObject();
            VolumeRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Volume, FuelSpecies);
            UpdateVolumeRow(VolumeRow);

            ObservableDynamicObject DensityRow = new ObservableDynamicObject();
            DensityRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Density, DensityMeas);
            UpdateDensityRow(DensityRow);

            ObservableDynamicObject MassRow = new ObservableDynamicObject();
            MassRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Mass, Measures.Kilogram);
            UpdateMassRow(MassRow);

            ObservableDynamicObject TemperatureRow = new ObservableDynamicObject();
            TemperatureRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.Temperature, Measures.CelsiusDegree);
            UpdateTemperatureRow(TemperatureRow);

            ObservableDynamicObject WaterLevelRow = new ObservableDynamicObject();
            WaterLevelRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.WaterLevel, Measures.Meter);
            UpdateWaterLevelRow(WaterLevelRow);

            ObservableDynamicObject WaterVolumeRow = new ObservableDynamicObject();
            WaterVolumeRow[m_NameColumn] = new TankInfoRowHeaderData(RemainingFuelRowHeaders.WaterVolume, FuelSpecies);
            UpdateWaterVolumeRow(WaterVolumeRow);

            m_Collection.Add(LevelRow);
            m_Collection.Add(VolumeRow);
            m_Collection.Add(DensityRow);
            m_Collection.Add(MassRow);
            m_Collection.Add(TemperatureRow);
            m_Collection.Add(WaterLevelRow);
            m_Collection.Add(WaterVolumeRow);
        }

        /// <summary>
        /// The Actual cell gets the editor, and the other two cells get the value objects the tank
        /// info returns now; a new tank info appears only when Update calls this again.
        /// </summary>
        private void UpdateLevelRow(ObservableDynamicObject Row)
        {
            var Item = Row;
            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginFuelLevel;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.FuelLevel;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterFuelLevel;
        }

        private void UpdateVolumeRow(ObservableDynamicObject Row)
        {
            var Item = Row;

            // The header is updated in place rather than replaced because it also carries the Id
            // that Update switches on; on the first build this re-sets the same unit.
            TankInfoRowHeaderData OldValue = Item[m_NameColumn] as TankInfoRowHeaderData;
            if(OldValue != null)
            {
                OldValue.UpdateMeasure(m_TankDataInfo.FuelSpecies.Value);
            }

            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginFuelVolume;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.FuelVolume;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterFuelVolume;
        }

        private void UpdateDensityRow(ObservableDynamicObject Row)
        {
            var Item = Row;

            TankInfoRowHeaderData OldValue = Item[m_NameColumn] as TankInfoRowHeaderData;
            if (OldValue != null)
            {
                // The density unit is derived from the volume unit, so a new fuel species changes
                // this header as well.
                OldValue.UpdateMeasure(m_TankDataInfo.FuelSpecies.Value.DensUnitByVolumeUnit());
            }

            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginFuelDensity;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.FuelDensity;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterFuelDensity;
        }

        private void UpdateTemperatureRow(ObservableDynamicObject Row)
        {
            var Item = Row;

            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginFuelTemp;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.FuelTemp;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterFuelTemp;
        }

        private void UpdateMassRow(ObservableDynamicObject Row)
        {
            var Item = Row;

            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginMass;
            // Mass has no editor, so its Actual cell shows the read-only ActualMass from the tank
            // info.
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.ActualMass;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterMass;
        }

        private void UpdateWaterLevelRow(ObservableDynamicObject Row)
        {
            var Item = Row;
            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginWaterLevel;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.WaterLevel;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterWaterLevel;
        }

        private void UpdateWaterVolumeRow(ObservableDynamicObject Row)
        {
            var Item = Row;

            // Water volume follows the fuel species unit in the same way as the fuel volume row.
            TankInfoRowHeaderData OldValue = Item[m_NameColumn] as TankInfoRowHeaderData;
            if (OldValue != null)
            {
                OldValue.UpdateMeasure(m_TankDataInfo.FuelSpecies.Value);
            }

            Item[RemainingFuelColumnHeaders.ShiftBegin.ToPropertyId()] = this.ShiftBeginWaterVolume;
            Item[RemainingFuelColumnHeaders.Actual.ToPropertyId()] = this.WaterVolume;
            Item[RemainingFuelColumnHeaders.LevelMeter.ToPropertyId()] = this.LevelMeterWaterVolume;
        }
        #endregion
        //----------------
        #region editable properties (commands + ...)

        public void UpdateTankDataInfo(ITankDataInfo TankDataInfo)
        {
            // Uses the same null fallback as the constructor, built with the stored managers and
            // log.
            m_TankDataInfo = TankDataInfo ?? new TankDataInfo(NullFuelTankData.Instance, m_FuelTanksManager, m_FuelKindsManager, m_Log);

            // Editors are rebuilt before Update because the row updaters copy the editor
            // properties into the Actual cells; the reverse order would leave the old editors in
            // the grid.
            InitEditors();
            Update();
        }

        /// <summary>
        /// Rewrites the cells of each existing row for the current tank info. A row without a Name
        /// cell, or with a header of another type, is logged and skipped, so one odd row does not
        /// stop the rest.
        /// </summary>
        private void Update() // --> Мы Не пересоздаём колонки для того, чтобы избежать мерцания, которое происходит при пересоздании колонок
        {
            foreach (var Row in m_Collection)
            {
                if (!Row.ContainsKey(m_NameColumn))
                {
                    Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                    continue;
                }

                if (!(Row[m_NameColumn] is TankInfoRowHeaderData))
                {
                    Logs.Warning(m_Log, "Содержимое ячейки из колонки с названиями строк не каститьсяк enum'у, содержащему названия строк!");
                    continue;
                }

                var FirstColumnValue = (TankInfoRowHeaderData)Row[m_NameColumn];
                var Case = FirstColumnValue.Id;

                // Rows are matched by header Id rather than by position, so their order in the
                // collection does not matter.
                switch (Case)
                {
                    case RemainingFuelRowHeaders.Level:
                        UpdateLevelRow(Row);
                        break;
                    case RemainingFuelRowHeaders.Volume:
                        UpdateVolumeRow(Row);
                        break;
                    case RemainingFuelRowHeaders.Density:
                        UpdateDensityRow(Row);
                        break;
                    case RemainingFuelRowHeaders.Temperature:
                        UpdateTemperatureRow(Row);
                        break;
                    case RemainingFuelRowHeaders.Mass:
                        UpdateMassRow(Row);
                        break;
                    case RemainingFuelRowHeaders.WaterLevel:
                        UpdateWaterLevelRow(Row);
                        break;
                    case RemainingFuelRowHeaders.WaterVolume:
                        UpdateWaterVolumeRow(Row);
                        break;
                    // An Id with no updater here is logged and its row is left unchanged.
                    default:
                        Logs.Warning(m_Log, "Unknown Row in DataGrid {0}", FirstColumnValue);
                        break;
                }
            }
        }
        #endregion editable properties

        #region Readable props
        /// <summary>
        /// The editor properties below are replaced by each InitEditors call; the grid shows a new
        /// instance only after the row cells are rewritten.
        /// </summary>
        public IVolumeEditor FuelVolume { get; private set; }

        public ILevelEditor FuelLevel { get; private set; }

        public IDensityUnitEditor FuelDensity { get; private set; }

        public ITemperatureEditor FuelTemp { get; private set; }

        public ILevelEditor WaterLevel { get; private set; }

        public IVolumeEditor WaterVolume { get; private set; }

        /// <summary>
        /// The read-only properties from here on read the current m_TankDataInfo on each get, so
        /// they follow a swap made by UpdateTankDataInfo.
        /// </summary>
        public IVolume ShiftBeginFuelVolume
        {
            get
            {
                return m_TankDataInfo.ShiftBeginFuelVolume;
            }
        }

        public IVolume LevelMeterFuelVolume
        {
            get
            {
                return m_TankDataInfo.LevelMeterFuelVolume;
            }
        }

        public ILevel LevelMeterFuelLevel
        {
            get
            {
                return m_TankDataInfo.LevelMeterFuelLevel;
            }
        }

        public ILevel ShiftBeginFuelLevel
        {
            get
            {
                return m_TankDataInfo.ShiftBeginFuelLevel;
            }
        }

        public IDensityUnit LevelMeterFuelDensity
        {
            get
            {
                return m_TankDataInfo.LevelMeterFuelDensity;
            }
        }

        public IDensityUnit ShiftBeginFuelDensity
        {
            get
            {
                return m_TankDataInfo.ShiftBeginFuelDensity;
            }
        }

        public ITemperature LevelMeterFuelTemp
        {
            get
            {
                return m_TankDataInfo.LevelMeterFuelTemp;
            }
        }

        public ITemperature ShiftBeginFuelTemp
        {
            get
            {
                return m_TankDataInfo.ShiftBeginFuelTemp;
            }
        }

        public IMass ActualMass
        {
            get
            {
                return m_TankDataInfo.ActualMass;
            }
        }

        public IMass ShiftBeginMass
        {
            get
            {
                return m_TankDataInfo.ShiftBeginMass;
            }
        }

        /// <summary>
        /// Exposed as LevelMeterMass but read from LevelMeterFuelMass on the tank info.
        /// </summary>
        public IMass LevelMeterMass
        {
            get
            {
                return m_TankDataInfo.LevelMeterFuelMass;
            }
        }

        public ILevel LevelMeterWaterLevel
        {
            get
            {
                return m_TankDataInfo.LevelMeterWaterLevel;
            }
        }

        public ILevel ShiftBeginWaterLevel
        {
            get
            {
                return m_TankDataInfo.ShiftBeginWaterLevel;
            }
        }

        public IVolume LevelMeterWaterVolume
        {
            get
            {
                return m_TankDataInfo.LevelMeterWaterVolume;
            }
        }

        public IVolume ShiftBeginWaterVolume
        {
            get
            {
                return m_TankDataInfo.ShiftBeginWaterVolume;
            }
        }

        #endregion
    }
}
