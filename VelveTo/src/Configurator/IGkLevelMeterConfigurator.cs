using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator
{
    public interface IGkLevelMeterConfigurator : IGkConfigurator<CLevelMeter>
    {
        /// <summary>
        /// Установка Адреса драйвера измерителя уровня топлива
        /// </summary>
        /// <returns>Result</returns>
        Result SetDriverAddress(Id<CLevelMeter> Id, uint Address);

        /// <summary>
        /// Установка Режима блокировки
        /// </summary>
        /// <returns>Result</returns>
        Result SetIsLocked(Id<CLevelMeter> Id, [MarshalAs(UnmanagedType.U1)] bool IsLocked);

        /// <summary>
        /// Установка Обьема или Уровня (обьем = true, уровень = false)
        /// </summary>
        /// <returns>Result</returns>
        Result SetUseVolume(Id<CLevelMeter> Id, [MarshalAs(UnmanagedType.U1)] bool UseVolume);

        /// <summary>
        /// Установка Ird резервуар
        /// </summary>
        /// <returns>Result</returns>
        Result SetDriverTank(Id<CLevelMeter> Id, Id<CFuelTank> TankId);

        /// <summary>
        /// Установка Ird канал
        /// </summary>
        /// <returns>Result</returns>
        Result SetDriverChannel(Id<CLevelMeter> Id, Id<CLevelMeterChannel> ChannelId);

        /// <summary>
        /// Установка Порядкогого номера
        /// </summary>
        /// <returns>Result</returns>
        Result SetNum(Id<CLevelMeter> Id, Num<CLevelMeter> Num);

        /// <summary>
        /// Установка IP адреса
        /// </summary>
        /// <returns>Result</returns>
        Result SetWayneFusionFusionIp(Id<CLevelMeter> Id, string Value);

        /// <summary>
        /// Проверить состояние ДУТ
        /// </summary>
        Result CheckDeviceState(Id<CLevelMeter> Id);

        /// <summary>
        /// Остановить проверку состояния ДУТ
        /// </summary>
        Result StopCheckingDeviceState(Id<CLevelMeter> Id);
    };
}
