using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Интерфейс Автомата заправочного (ТРК)
    /// </summary>
    public interface IFuelPump : IUpdatableModel<CPump>, INumable<CPump>
    {
        /// <summary>
        /// Список пистолетов для раздачи топлива на ТРК
        /// </summary>
        ObservableCollection<IFuelNozzle> Nozzles { get; }

        /// <summary>
        /// Список только тех пистолетов, которые забрали
        /// </summary>
        ObservableCollection<IFuelNozzle> TakenNozzles { get; }

        /// <summary>
        /// Данные заказа
        /// </summary>
        IOrderData OrderData { get; }

        /// <summary>
        /// Отображаемые данные
        /// </summary>
        IDisplayData DisplayData { get; }

        /// <summary>
        /// Накопительные данные (целиком)
        /// </summary>
        ILegacyData LegacyData { get; }

        /// <summary>
        /// Транзакционные данные (данные транзакции)
        /// </summary>
        ITransactionData TransactionData{ get; }

        /// <summary>
        /// Признак сигнализации ТРК
        /// </summary>
        IValue<bool> IsAlarm { get; }

        /// <summary>
        /// Признак того, что ТРК используется
        /// </summary>
        IValue<bool?> IsInUse { get; }
        
        /// <summary>
        /// Можно ли проводить тест ТРК?
        /// </summary>
        IValue<Result?> CanTest { get; }

        /// <summary>
        /// Признак того, что ТРК занят сервисным режимом (тестоевый прогон)
        /// </summary>
        IValue<bool?> IsInTest { get; }

        /// <summary>
        /// Признак блокировки ТРК за пользователем
        /// </summary>
        IValue<bool> IsLocked { get; }

        /// <summary>
        /// Id счета-заказа - привязка для отображения на ТРК
        /// </summary>
        IValue<Id<CBasket>> BasketId { get; }
    }
}
