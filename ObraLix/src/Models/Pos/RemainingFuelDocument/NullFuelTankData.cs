namespace ObraLix.Models.Pos.RemainingFuelDocument
{
    using System.Diagnostics.CodeAnalysis;

    using CoreCli;

    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;

    using VelveTo;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Common;


    /// <summary>
    /// Нулевой объект объекта Данных Резервуара с Уровнемером.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class NullFuelTankData: NullModelBase, IFuelTankData
    {
        #region Static Properties

        /// <summary>
        /// Единственный нулевой объект Данных Резервуара с Уровнемером
        /// </summary>
        public static NullFuelTankData Instance { get; private set; }

        #endregion

        #region Static Constructors

        /// <summary>
        /// Параметры инициализации класса <see cref="NullFuelTankData"/>.
        /// </summary>
        static NullFuelTankData()
        {
            Instance = new NullFuelTankData();
        }

        #endregion


        #region Constructors and Destructors

        /// <summary>
        /// Конструктор объекта-модели нулевого Данных о Топливе в резервуаре
        /// </summary>
        private NullFuelTankData()
        {
            ActualFuelTankData = new NullActualFuelTankData();
            OldFuelTankData = new NullOldFuelTankData();
            ShiftBeginFuelTankData = new NullShiftBeginFuelTankData();
            LevelMeterFuelTankData = new NullLevelMeterFuelTankData();
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Идентификатор документа, которому принадлежат данные
        /// </summary>
        public Id<CDocument> DocumentId
        {
            get
            {
                return Id<CDocument>.Invalid;
            }
        }

        /// <summary>
        /// Id топливного резервуара
        /// Идентификатор топливного резервуара, для которого поступают данные
        /// </summary>
        public Id<CFuelTank> FuelTankId
        {
            get
            {
                return Id<CFuelTank>.Invalid;
            }
        }

        /// <summary>
        /// Объем топлива, который был получен в режиме кассета/кассета.
        /// </summary>
        public IVolume IncomesVolume
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Объем топлива, который был продан в режиме кассета/касета
        /// </summary>
        public IVolume SalesVolume
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Коррекция показаний смены
        /// </summary>
        public IVolume ShiftVolumeCorrection
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Объем топлива Ожидаемый
        /// </summary>
        public IVolume Expected
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Разница между объемом по уровнемеру и выработкой по кассе
        /// </summary>
        public IVolume Difference
        {
            get
            {
                return m_Volume;
            }
        }

        /// <summary>
        /// Наличие Уровнемера в резервуаре
        /// </summary>
        public IValue<bool?> IsLevelMeterExist
        {
            get
            {
                return m_ValueNullableBoolFalse;
            }
        }

        /// <summary>
        /// Номер резервуара
        /// </summary>
        public IValue<Num<CFuelTank>> TankNum
        {
            get
            {
                return m_ValueFuelTankNum;
            }
        }

        /// <summary>
        /// Вид топлива в резервуаре
        /// </summary>
        public IValue<Measures> FuelSpecies
        {
            get
            {
                return m_ValueFuelSpecies;
            }
        }

        /// <summary>
        /// Данные фактического уровня топлива в резервуаре
        /// </summary>
        public IActualFuelTankData ActualFuelTankData { get; private set; }

        /// <summary>
        /// Данные предыдущей инвентаризации в резервуаре
        /// </summary>
        public IOldFuelTankData OldFuelTankData { get; private set; }

        /// <summary>
        /// Данные уровня топлива в резервуаре на начало работы кассы
        /// </summary>
        public IShiftBeginFuelTankData ShiftBeginFuelTankData { get; private set; }

        /// <summary>
        /// Данные уровня топлива по мессуру (Данные, пришедшие непосредственно от уровнемера)
        /// </summary>
        public ILevelMeterFuelTankData LevelMeterFuelTankData { get; private set; }

        #endregion


        #region Public Methods and Operators

        /// <summary>
        /// Обновление данных FuelTankData
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Обновление данных FuelTankData на основании переданных данных - продублировать данные.
        /// Обновление свойств - актуальные данные.
        /// </summary>
        /// <param name="UpdateData">Данные, для обновления.</param>
        public void Update(ItemsListChangedData UpdateData)
        {
        }

        #endregion

        #region Implementation of IFuelTankData

        /// <summary>
        /// Установить уровень топлива в резервуаре.
        /// </summary>
        /// <param name="Value">Устанавливаемый уровень топлива.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetFuelLevel(MeasureData<ILevel> Value)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить объем топлива в резервуаре.
        /// </summary>
        /// <param name="Value">Устанавливаемый объем топлива.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetFuelVolume(MeasureData<IVolume> Value)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить плотность топлива в резервуаре
        /// </summary>
        /// <param name="Value">Устанавливаемая плотность топлива.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetFuelDensity(MeasureData<IDensityUnit> Value)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить температуру топлива в резервуаре
        /// </summary>
        /// <param name="Value">Устанавливаемая температура топлива.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetFuelTemperature(MeasureData<ITemperature> Value)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить уровень воды в резервуаре
        /// </summary>
        /// <param name="Value">Устанавливаемый уровень воды.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetWaterLevel(MeasureData<ILevel> Value)
        {
            return Result.FAILURE;
        }

        /// <summary>
        /// Установить объем воды в резервуаре.
        /// </summary>
        /// <param name="Value">Устанавливаемый объем воды.</param>
        /// <returns>
        /// Результат операции.
        /// успешно, если все в порядке.
        /// Ошибка, если такого не существует.
        /// </returns>
        public Result SetWaterVolume(MeasureData<IVolume> Value)
        {
            return Result.FAILURE;
        }

        #endregion
    }
}
