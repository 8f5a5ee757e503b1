using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FuelManager;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Отображаемые данные для табло ТРК
    /// </summary>
    public interface IDisplayData
    {
        /// <summary>
        /// Сумма, сколько будет отображаться на табло 
        /// </summary>
        ISum DisplaySum { get; }

        /// <summary>
        /// Объем, сколько будет отображаться на табло 
        /// </summary>
        IVolume DisplayVolume { get; }

        /// <summary>
        /// Цена, сколько будет отображаться на табло
        /// </summary>
        IPrice DisplayPrice { get; }

        /// <summary>
        /// Признак того, что по выполнению заправки на показ по тому, что выбрано: по объему или цене
        /// Идет упорядочевание долей заправки в размере 90%, 50%, 25% !
        /// </summary>
        IValue<bool?> IsDisplayOrderByVolume { get; }

        /// <summary>
        /// Признак того, что по выполнению заправки на показ по тому, что выбрано: по сумме
        /// Идет упорядочевание долей заправки в размере 90%, 50%, 25% !
        /// </summary>
        IValue<bool?> IsDisplayOrderBySum { get; }

        /// <summary>
        /// Показ процента выполнения заправки (при привышении этого процента показ на табло упорядочивается)
        /// </summary>
        IValue<double?> FuelingPercent { get; }

        /// <summary>
        /// Отображаемый статус ТРК
        /// </summary>
        IValue<PumpStates?> DisplayStatus { get; }
    }
}
