using System;
using System.Runtime.InteropServices;

using CoreCli;

using CoreCs.BaseTypes;

using VelveTo.Common;

using LibCoreCli;

namespace VelveTo.SalesManager.FuelManager {
    /// <summary>
    /// Интерфейс доступа к данным по ТРК на АЗК
    /// </summary>
    public interface IGkFuelPumpManager : IGkManager {
        /// <summary>
        /// Событие смены данных в менеджере
        /// </summary>
        event EventHandler<EventArgs> ManagerStateChanged;

        /// <summary>
        /// Получить количество ТРК
        /// </summary>
        uint GetFuelPumpsCount();

        /// <summary>
        /// Получить ТРК по идентификатору ТРК
        /// </summary>
        IGkFuelPump GetFuelPump(Id<CPump> PumpId);

        /// <summary>
        /// Получить ТРК по индексу в списке ТРК
        /// </summary>
        /// <param name="Index">номер в интервале 0...(GetFuelPumpsCount()-1)</param>
        IGkFuelPump GetFuelPump(uint Index);

        /// <summary>
        /// Получить значение внешнего свойства менеджера ТРК "Можно запускать"
        /// </summary>
        Result CanAutostart(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства менеджера ТРК "ОАЗС запрещает запускать ТРК"
        /// </summary>
        Result CanStopAllPumps(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить значение внешнего свойства менеджера ТРК "Автопуск разрешён?"
        /// </summary>
        Result IsAutostartPumpsEnabled(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Изменить счетчик активного пистолета
        /// </summary>
        /// <param name="PumpId">Идентификатор ТРК</param>
        /// <param name="NozzleNum">Номер рукава</param>
        /// <param name="CounterValue">Новое значение счетчика</param>
        Result ChangePumpActualNozzleCounterValue(Id<CPump> PumpId, Num<CNozzle> NozzleNum, double CounterValue);

        /// <summary>
        /// Команда запуска/останова ТРК
        /// </summary>
        Result SetAutostart([MarshalAs(UnmanagedType.U1)] bool Autostart);

        /// <summary>
        /// Команда блокировки ТРК
        /// </summary>
        Result StopAllPumps();

        /// <summary>
        /// Переключить связанный резервуар для рукава
        /// </summary>
        Result SetNozzleCurrentLink(Id<CPump> PumpId, Num<CNozzle> NozzleNum, Id<CFuelTank> TankLinkId);
    }
}
