using CoreCli;

using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к данным рукава ТРК
    /// </summary>
    public interface IGkFuelNozzle {
        /// <summary>
        /// Получить номер рукава ТРК
        /// </summary>
        Num<CNozzle> GetNozzleNum();

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Идентификатор ТРК"
        /// </summary>
        Result GetPumpId(IUpdatableValue<Id<CPump>> Value);

        /// <summary>
        /// Получить значение внешнего свойства ТРК "Номер ТРК"
        /// </summary>
        Result GetPumpNum(IUpdatableValue<Num<CPump>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Блокировка рукава"
        /// </summary>
        Result IsNozzleLocked(IUpdatableValue<bool> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Рукав снят"
        /// </summary>
        Result IsNozzleTaken(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить количество связанных резервуаров
        /// </summary>
        uint GetLinksCount();

        /// <summary>
        /// Получить идентификатор резервура по индексу в списке связанных резервуаров 
        /// </summary>
        Id<CFuelTank> GetLinkedTankId(uint Index);

        /// <summary>
        /// Получить индекс текущей связи в списке связанных резервуаров 
        /// </summary>
        uint GetCurrentLinkIndex();

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Счетчик рукава (контроллер)"
        /// </summary>
        void GetNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Дельта счетчика рукава"
        /// </summary>
        void GetNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Рукав. Фактич. знач. счетчика"
        /// </summary>
        void GetNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Рукав. Начало смены. Счетчик рукава (контроллер)"
        /// </summary>
        void GetShiftBeginNozzleCounterPump(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Рукав. Начало смены. Дельта счетчика рукава"
        /// </summary>
        void GetShiftBeginNozzleCounterDelta(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "Рукав. Начало смены. Счетчик рукава" 
        /// </summary>
        void GetShiftBeginNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "ТРК.Изменение счетчика (продажи)"
        /// </summary>
        void GetSalesNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК "ТРК.Изменение счетчика (счетчик калибровки,...)"
        /// </summary>
        void GetCorrectionNozzleCounterValue(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК " Смена. Изменение счетчика рукава ТРК (продажи)" 
        /// </summary>
        void GetNozzleShiftChange(IUpdatableValue<MeasureData<ICounter>> Value);

        /// <summary>
        /// Получить значение внешнего свойства рукава ТРК " Смена. Изменение счетчика рукава ТРК (счетчик калибровки,...)" 
        /// </summary>
        void GetNozzleShiftDifference(IUpdatableValue<MeasureData<ICounter>> Value);
    }
}
