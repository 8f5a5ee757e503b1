/*
 * Fills a caller-supplied observable collection with seven dynamic rows describing a fuel tank:
 * free space, maximum and minimum volume, maximum and minimum level, alarm volume and fuel
 * prognosis. Each row stores a header object under the "Name" key and its value under the property
 * id of RemainingFuelColumnHeaders.Undefined. Volume and level cells hold the tank info's own
 * value objects, while the prognosis cell holds a string value refreshed whenever the tank's
 * FuelPrognosis changes. UpdateTankInfo switches to another tank, moving that subscription and
 * refreshing the existing rows in place. Without a tank info, a placeholder built over
 * NullFuelTank is created, owned and disposed here.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
    {
    using System;
    using System.Collections.ObjectModel;
    using CoreCli.Log;
    using CoreCs.Dynamics;
    using CoreCs.Values.common.Value;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using ObraLix.Models.Pos.Fuel;


    public class TankTechnicalInfoGridController : ObservableObjectBase
        {
        /// <summary>
        /// Log is checked first because the trace region needs the derived log; the other arguments
        /// are checked inside it. A null TankInfo is allowed and replaced by an owned placeholder,
        /// so m_OwnedTankInfo is set only when this class made the object.
        /// </summary>
        public TankTechnicalInfoGridController(ObservableCollection<ObservableDynamicObject> Collection,
            ITankInfo TankInfo,
            IFuelKindsManager FuelKindsManager,
            ILog Log)
            {
			Catel.Argument.IsNotNull( "Log", Log );
			m_Log = Log.DuplicateAdd("TankTechnicalInfoGridController");
			using ( LogExtension.TraceRegion( m_Log, "ctor" ) )
				{
				Catel.Argument.IsNotNull( "Collection", Collection );
				Catel.Argument.IsNotNull( "FuelKindsManager", FuelKindsManager );
				m_Collection = Collection;
				m_FuelKindsManager = FuelKindsManager;

				m_TankInfo = TankInfo ?? ( m_OwnedTankInfo = new TankInfo( NullFuelTank.Instance, FuelKindsManager ) );
				Init();
				}
            }
        /// <summary>
        /// Unsubscribes from the current tank's prognosis and disposes the placeholder only if this
        /// class created it; a caller-supplied tank info is left alone.
        /// </summary>
        protected override void OnDisposing()
            {
            base.OnDisposing();
            FuelPrognosis.ValueChanged -= OnFuelPrognosisChanged;
            DisposeOwnedTankInfo();
            }
        /// <summary>
        /// The field is cleared before disposing, so a second call finds null and does nothing, and
        /// an owned info that is not IDisposable is simply dropped.
        /// </summary>
        private void DisposeOwnedTankInfo()
            {
            var disposable = m_OwnedTankInfo as IDisposable;
            m_OwnedTankInfo = null;
            if (disposable != null) disposable.Dispose();
            }
        /// <summary>
        /// Subscribing comes before the first value update so the prognosis text tracks the tank
        /// from the start; any rows already in the caller's collection are discarded before the
        /// seven new ones are added.
        /// </summary>
        private void Init()
            {
            FuelPrognosis.ValueChanged += OnFuelPrognosisChanged;
            UpdateFuelPrognosisValue();
            m_Collection.Clear();
            CreateRows();
            }


        /// <summary>
        /// Hours are capped at 99 and formatted with the current culture: no prognosis gives an
        /// empty string, 2.5 hours gives "2.5" (or "2,5" under a comma culture), and 150 hours
        /// gives "99".
        /// </summary>
        private void UpdateFuelPrognosisValue()
            {
            if (FuelPrognosis.Value == null)
                m_FuelPrognosisValue.Value = String.Empty;
            else
                {
                double hours = FuelPrognosis.Value.Value.TotalHours > 99.0 ? 99.0 : FuelPrognosis.Value.Value.TotalHours;
                m_FuelPrognosisValue.Value = hours.ToString();
                }
            }

        private void OnFuelPrognosisChanged(object Sender, EventArgs E)
            {
            UpdateFuelPrognosisValue();
            }


        /// <summary>
        /// Volume headers use the tank's fuel species measure, while level rows use millimetres and
        /// the prognosis row uses hours; each row is filled before any is added, and they are added
        /// in this fixed order.
        /// </summary>
        private void CreateRows()
            {
            var senderMeasures = m_TankInfo.FuelSpecies.Value;

            ObservableDynamicObject freeSpace = new ObservableDynamicObject();
            freeSpace[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.FreeSpace, senderMeasures);
            UpdateFreeSpaceRow(freeSpace);

            ObservableDynamicObject size = new ObservableDynamicObject();
            size[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.MaxVolume, senderMeasures);
            UpdateMaxVolumeRow(size);

            ObservableDynamicObject height = new ObservableDynamicObject();
            height[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.MaxLevel, Measures.Mm);
            UpdateMaxLevelRow(height);

            ObservableDynamicObject minValue = new ObservableDynamicObject();
            minValue[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.MinVolume, senderMeasures);
            UpdateMinVolumeRow(minValue);

            ObservableDynamicObject minHeight = new ObservableDynamicObject();
            minHeight[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.MinLevel, Measures.Mm);
            UpdateMinLevelRow(minHeight);

            ObservableDynamicObject alarmValue = new ObservableDynamicObject();
            alarmValue[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.AlarmVolume, senderMeasures);
            UpdateAlarmVolumeRow(alarmValue);

            ObservableDynamicObject prognosis = new ObservableDynamicObject();
            prognosis[m_NameColumn] = new TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders.FuelPrognosis, Measures.TimeHours);
            UpdateFuelPrognosisRow(prognosis);

            m_Collection.Add(freeSpace);
            m_Collection.Add(size);
            m_Collection.Add(height);
            m_Collection.Add(minValue);
            m_Collection.Add(minHeight);
            m_Collection.Add(alarmValue);
            m_Collection.Add(prognosis);
            }


        /// <summary>
        /// The old subscription must be removed before m_TankInfo changes, because FuelPrognosis
        /// reads the current tank info; unsubscribing afterwards would detach from the new tank and
        /// leave the handler on the old one. Rows are refreshed in place rather than rebuilt.
        /// </summary>
        public void UpdateTankInfo(ITankInfo TankInfo)
            {
            FuelPrognosis.ValueChanged -= OnFuelPrognosisChanged;
            DisposeOwnedTankInfo();
            m_TankInfo = TankInfo ?? (m_OwnedTankInfo = new TankInfo(NullFuelTank.Instance, m_FuelKindsManager));
            FuelPrognosis.ValueChanged += OnFuelPrognosisChanged;
            UpdateFuelPrognosisValue();

            Update();
            }


        /// <summary>
        /// A row is identified only by the header object stored under "Name"; rows lacking that
        /// key, holding another type there, or carrying an unknown header id are logged as warnings
        /// and left unchanged.
        /// </summary>
        private void Update()
            {
            foreach (ObservableDynamicObject row in m_Collection)
                {
                // Проверяем, есть ли к этой строке грида добавлен объект с таким именем.
                if (!row.ContainsKey(m_NameColumn))
                    {
                    // Если к этой строке грида не добавлен объект с таким именем, то просто пропускаем этом шаг
                    // цикла и работаем со следующей строкой.
                    Logs.Warning(m_Log, "К этой строке грида не добавлен объект (столбец) с таким именем");
                    continue;
                    }

                TankTechnicalInfoRowHeaderData freeSpaceData = row[m_NameColumn] as TankTechnicalInfoRowHeaderData;

                // Получаем значение названия строки из строки грида
                if (freeSpaceData == null)
                    {
                    Logs.Warning(m_Log, "Содержимое ячейки из колонки с названиями строк не каститьсяк enum'у, содержащему названия строк!");
                    continue;
                    }

                // Получа, от RowData название строки. И в зависимости от того, какая строка, можем выполнит
                // обработку.
                TankTechnicalInfoRowHeaders rowHeader = freeSpaceData.Id;
                switch (rowHeader)
                    {
                    case TankTechnicalInfoRowHeaders.FreeSpace:
                        UpdateFreeSpaceRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.MaxVolume:
                        UpdateMaxVolumeRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.MaxLevel:
                        UpdateMaxLevelRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.MinVolume:
                        UpdateMinVolumeRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.MinLevel:
                        UpdateMinLevelRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.AlarmVolume:
                        UpdateAlarmVolumeRow(row);
                        break;
                    case TankTechnicalInfoRowHeaders.FuelPrognosis:
                        UpdateFuelPrognosisRow(row);
                        break;
                    default:
                        Logs.Warning(m_Log, "Unknown Row in DataGrid {0}", freeSpaceData);
                        break;
                    }
                }
            }


        /// <summary>
        /// Volume rows also refresh their header's measure, since a new tank may carry a different
        /// fuel species; the level and prognosis rows keep fixed units, so only their value is
        /// reassigned.
        /// </summary>
        private void UpdateFreeSpaceRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            var headerData = columns[m_NameColumn] as TankTechnicalInfoRowHeaderData;
            if (headerData != null) headerData.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = FreeSpaceVolume;
            }


        private void UpdateMaxVolumeRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            var headerData = columns[m_NameColumn] as TankTechnicalInfoRowHeaderData;
            if (headerData != null) headerData.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = MaxVolume;
            }


        private void UpdateMaxLevelRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = MaxLevel;
            }


        private void UpdateMinVolumeRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            var headerData = columns[m_NameColumn] as TankTechnicalInfoRowHeaderData;
            if (headerData != null) headerData.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = MinVolume;
            }


        private void UpdateMinLevelRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = MinLevel;
            }


        private void UpdateAlarmVolumeRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            var headerData = columns[m_NameColumn] as TankTechnicalInfoRowHeaderData;
            if (headerData != null) headerData.UpdateMeasure(m_TankInfo.FuelSpecies.Value);
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = AlarmVolume;
            }


        /// <summary>
        /// The cell gets this controller's string value, which UpdateFuelPrognosisValue rewrites,
        /// not the tank's TimeSpan.
        /// </summary>
        private void UpdateFuelPrognosisRow(ObservableDynamicObject Row)
            {
            var columns = Row;
            columns[RemainingFuelColumnHeaders.Undefined.ToPropertyId()] = FuelPrognosisValue;
            }
            
        /// <summary>
        /// This and the getters below read m_TankInfo on every access, so after UpdateTankInfo they
        /// return the new tank's values.
        /// </summary>
        public IValue<TimeSpan?> FuelPrognosis
			{
				get { return m_TankInfo.FuelPrognosis; } 
			}

		public ILevel MaxLevel
			{
				get { return m_TankInfo.MaxLevel; }
			}
		public ILevel MinLevel
			{
				get { return m_TankInfo.MinLevel; }
			}

		public IVolume MaxVolume
			{
				get { return m_TankInfo.MaxVolume; }
			}

		public IVolume MinVolume
			{
				get { return m_TankInfo.MinVolume; }
			}
		public IVolume AlarmVolume
			{
				get { return m_TankInfo.AlarmVolume; }
			}

		public IVolume FreeSpaceVolume
			{
				get { return m_TankInfo.FreeSpaceVolume; }
			}
        public IValue<bool?> IsAlarmLevelControlWithProhibit
            {
            get { return m_TankInfo.IsAlarmLevelControlWithProhibit; }
            }

        public IValue<string> FuelPrognosisValue
            {
            get { return m_FuelPrognosisValue; }
            }

      


        /// <summary>
        /// The key each row uses for its header; Update depends on it to recognise rows.
        /// </summary>
        private const String m_NameColumn = "Name";

        private readonly ObservableCollection<ObservableDynamicObject> m_Collection;
        private ITankInfo m_TankInfo;
        /// <summary>
        /// Non-null only while m_TankInfo is a placeholder created by this class.
        /// </summary>
        private ITankInfo m_OwnedTankInfo;
        private readonly IFuelKindsManager m_FuelKindsManager;
		private readonly ILog m_Log;
        /// <summary>
        /// Holds the capped prognosis hours as text; the same instance serves as the prognosis
        /// row's cell across tank changes.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_FuelPrognosisValue = new DispatcherEditableValue<string>();
        }
    }
