using ObraLix.Models.Common;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCli;

namespace ObraLix.Models.Pos.Fuel
{
    /// <summary>
    /// Интерфейс менеджера ТРК
    /// </summary>
    public interface IFuelPumpsManager: IManager<IFuelPump, CPump>
    {
        /// <summary>
        /// Признак того, что доступна возможность менять статус автоматического запуска ТРК
        /// </summary>
        IValue<bool?> IsAutostartPumpsEnabled { get; }

        /// <summary>
        /// Можно ли выполнит операцию автозапуска
        /// </summary>
        IValue<bool?> CanAutostart { get; }

        /// <summary>
        /// Можно ли выполнить операцию останова всех ТРК
        /// </summary>
        IValue<bool?> CanStopAllPumps { get; }

        /// <summary>
        /// Операция установки флага автозапуска на ТРК
        /// </summary>
        /// <param name="IsAutostartPumpsEnabled"></param>
        /// <returns></returns>
        Result ToggleAutostart(bool IsAutostartPumpsEnabled);

        /// <summary>
        /// Операция останова всех ТРК
        /// </summary>
        /// <returns></returns>
        Result StopAllPumps();
    }
}
