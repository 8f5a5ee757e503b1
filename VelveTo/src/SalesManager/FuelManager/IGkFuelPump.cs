using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelManager {

    /// <summary>
    /// Тип состояния ТРК
    /// </summary>
    public enum PumpStates {
        /// <summary> ТРК находится в состояни Останов налива </summary>
        Stop = 9,
        /// <summary> ТРК находится в состояни Продолжить налив </summary>
        Resume = 8,
        /// <summary> ТРК находится в состояни Ошибка драйвера </summary>
        ModuleFail = 12,
        /// <summary> ТРК находится в состояни Ошибка драйвера </summary>
        DrvFail = 11,
        /// <summary> ТРК находится в состояни Пауза налива </summary>
        Pause = 7,
        /// <summary> ТРК находится в состояни Выполняется налив </summary>
        Filling = 6,
        /// <summary> ТРК находится в состояни Разрешено движение ТС </summary>
        Run = 5,
        /// <summary> ТРК находится в состояни Ошибка </summary>
        Error = 3,
        /// <summary> ТРК находится в состояни Кранец закрыт </summary>
        Close = 1,
        /// <summary> ТРК находится в состояни Запрет движения ТС </summary>
        End = 10,
        /// <summary> ТРК находится в состояни Готовность к наливу </summary>
        Idle = 4,
        /// <summary> ТРК находится в состояни Начало взаимодействия ТРК </summary>
        Disconnect = 2,
        /// <summary> Неизвестное состояние </summary>
        Invalid = 0, // -- Кранец неизвестное состояние
        // Names the ObraLix callers use.
        Calling = 1000,
        None = 1001,
        NozzleTearOff = 1002,
        // Names the ObraLix model callers use.
        Accept = 1004,
        ConnectError = 1005,
        DoD = 1006,
        FiringError = 1007,
        Nozzle = 1008,
        NozzleDown = 1009,
        NozzleError = 1010,
        NozzleUp = 1011,
        PumpError = 1012,
        Ready = 1013,
        Unknown = 1014,
        // Names the GasKitUI callers use.
        Locked = 1015,
        Calibration = 1016,
    }
    /// <summary>
    /// Интерфейс доступа к данным TРК
    /// </summary>
    public interface IGkFuelPump {
        /// <summary>
        /// Получить идентификатор тркь
        /// </summary>
        Id<CPump> GetId();

        /// <summary>
        /// Получить значение внешнего свойства трк "Номер(в торговой точке)"
        /// </summary>
        Result GetNum(IUpdatableValue<Num<CPump>> Value);

    
        /// <summary>
        /// Количество рукавов
        /// </summary>
        uint GetNozzlesCount();

        /// <summary>
        /// Рукав по номеру
        /// </summary>
        IGkFuelNozzle GetNozzle(Num<CNozzle> NozzleNum);

        /// <summary>
        /// Рукав по индексу в списке рукавов
        /// </summary>
        /// <param name="Index">номер в интервале 0...(GetNozzlesCount()-1)</param>
        IGkFuelNozzle GetNozzle(uint Index);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Пистолет Снят"
        /// </summary>
        Result IsNozzleTaken(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить снятый рукав
        /// </summary>
        IGkFuelNozzle GetTakenNozzle();

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Заказ: Допуск к Продаже"
        /// </summary>
        Result IsOrderValid(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "В литрах"
        /// </summary>
        Result IsOrderByLitre(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "В сумме"
        /// </summary>
        Result IsOrderBySum(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Полный бак Транзакция по наливу до полного бака"
        /// </summary>
        Result IsOrderFullT(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Заказ: Номер пистолета"
        /// </summary>
        Result GetOrderNozzle(IUpdatableValue<Num<CNozzle>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция: Допуск к Продаже"
        /// </summary>
        Result IsTransactionValid(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция начата"
        /// </summary>
        Result IsTransStarted(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК начала обработку заказа"
        /// </summary>
        Result IsTransBegan(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК продаёт топливо"
        /// </summary>
        Result IsTransFilling(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК приостановила продажу топлива"
        /// </summary>
        Result IsTransPaused(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК остановила продажу топлива"
        /// </summary>
        Result IsTransStopped(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК: финальные данные по продаже"
        /// </summary>
        Result IsTransFinalData(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция ТРК корректно завершена (финальные данные)"
        /// </summary>
        Result IsTransCompleteOK(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Произошла перезаправка (переполнение бака)"
        /// </summary>
        Result IsTransOverfill(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК обнаружила ошибку при продаже топлива"
        /// </summary>
        Result IsTransError(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ТРК закрыт клапан"
        /// </summary>
        Result IsTransClose(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить номер рукава, с которого идет налив
        /// </summary>
        IGkFuelNozzle GetTransNozzle();

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция Налита к моменту выдачи команды останова (для налива до полного бака), литр"
        /// </summary>
        Result GetTransCurrentVolume(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция Остаточный объем топлива в трубопроводе, л"
        /// </summary>
        Result GetTransFinalVolume(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Идентификатор корзины"
        /// </summary>
        Result GetBasketId(IUpdatableValue<Id<CBasket>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "В эксплуатации"
        /// </summary>
        Result IsInUse(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Блокировка ТРК"
        /// </summary>
        Result IsLocked(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. Налито % от ЗАДАННОГО ОБЪЕМА"
        /// </summary>
        Result GetDisplayFillingPercent(IUpdatableValue<double?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. SUMM"
        /// </summary>
        void GetDisplaySumData(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. VOLUME"
        /// </summary>
        void GetDisplayVolumeData(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. PRICE"
        /// </summary>
        void GetDisplayPriceData(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. СОСТОЯНИЕ ТРК"
        /// </summary>
        Result GetDisplayPumpState(IUpdatableValue<PumpStates?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. Заказ: В литрах"
        /// </summary>
        Result IsDisplayOrderByVolume(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. Заказ: В сумме"
        /// </summary>
        Result IsDisplayOrderBySum(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "ДИСПЛЕЙ НАЛИВА. Код ошибки драйвера" 
        /// </summary>
        Result GetDisplayDrvErrorCode(IUpdatableValue<int?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Номер(id-номер) ТРК(в торговой точке)"
        /// </summary>
        Result GetFuelPumpNum(IUpdatableValue<Num<CPump>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Выбранный пистолет"
        /// </summary>
        Result GetLegacySelectedNozzle(IUpdatableValue<Num<CNozzle>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Пистолет Заказ"
        /// </summary>
        Result GetLegacyOrderNozzle(IUpdatableValue<Num<CNozzle>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Налито % от ЗАДАННОГО ОБЪЕМА"
        /// </summary>
        Result GetLegacyFillingPercent(IUpdatableValue<double> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Запрашиваемая сумма"
        /// </summary>
        void GetLegacyTransSum(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Запрошенный объём"
        /// </summary>
        void GetLegacyTransVolume(IUpdatableValue<MeasureData<IVolume>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Трансакция: фактическая цена во время налива"
        /// </summary>
        void GetLegacyTransPrice(IUpdatableValue<MeasureData<IPrice>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Фактическое давление"
        /// </summary>
        void GetLegacyTransPressure(IUpdatableValue<MeasureData<IPressure>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Фактическое давление"
        /// </summary>
        Result IsLegacyTransPressurePresent(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция: Налито в литрах (точно)"
        /// </summary>
        Result IsLegacyTransOrderByVolume(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Транзакция: Налито в рублях (точно)"
        /// </summary>
        Result IsLegacyTransOrderBySum(IUpdatableValue<bool?> Value);
    }
}
