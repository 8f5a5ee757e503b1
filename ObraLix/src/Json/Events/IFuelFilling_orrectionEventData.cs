using ObraLix.Json.SubEvents.impl;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLix.Json.Events
{
    public interface IFuelFillingСorrectionEventData : IJsonEventData
    {
        /// <summary>
        /// Ид резервуара
        /// </summary>
        int TankId{ get; }

        /// <summary>
        /// Ид нефтепродукта
        /// </summary>
        int FuelId{ get; }

        /// <summary>
        /// Ид ТРК
        /// </summary>
        int PostId{ get; }

        /// <summary>
        /// Номер рукава
        /// </summary>
        int NozzleId{ get; }

        /// <summary>
        /// Тип оплаты
        /// </summary>
        int PayMode{ get; }

        /// <summary>
        /// Налитый объем
        /// </summary>
        double FillVolume{ get; }

        /// <summary>
        /// Налитая сумма
        /// </summary>
        double FillSum{ get; }

        /// <summary>
        /// Безналичная цена литра
        /// </summary>
        double Bprice{ get; }
    }
}
