using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using CoreCli;

namespace VelveTo.Configurator
{
	public interface IGkLevelMeterChannelConfigurator : IGkConfigurator<CLevelMeterChannel>
	{
        /// <summary>
        /// Установка ID модуля, к которому относится канал
        /// </summary>
        /// <returns>Result</returns>
        Result SetModuleId(Id<CLevelMeterChannel> Id, Id<CModule> ModuleId);

		/// <summary>
		/// Установка Протокола
		/// </summary>
		/// <returns>Result</returns>
		Result SetChannelProtocol(Id<CLevelMeterChannel> Id, TLevelMeterProtocols Protocol);

		/// <summary>
		/// Установка Порта
		/// </summary>
		/// <returns>Result</returns>
		Result SetChannelComPortNumber(Id<CLevelMeterChannel> Id, uint Port);

		/// <summary>
		/// Установка Скорости
		/// </summary>
		/// <returns>Result</returns>
		Result SetChannelComPortBaudRate(Id<CLevelMeterChannel> Id, uint BaudRate);

        /// <summary>
        /// Установка "Переоткрывать порт в случае коммуникационной ошибки"
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelComPortIsOnFailReopen(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)]bool ComPortIsOnFailReopen);

        /// <summary>
        /// Установить флаг признака выставления параметров порта в расширенном режиме
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelIsExtendedComPortParams(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)] bool IsExtendedComPortParams);

        /// <summary>
        /// Установить четность бит протокола работы с комппортом
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelComPortParity(Id<CLevelMeterChannel> Id, TComPortParity ComPortParity);

        /// <summary>
        /// Установить количество бит остановки протокола работы с комппортом
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelComPortStopBits(Id<CLevelMeterChannel> Id, TComPortStopBits ComPortStopBits);

        /// <summary>
        /// Установить количество бит данных протокола работы с комппортом
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelComPortDataBits(Id<CLevelMeterChannel> Id, TComPortDataBits ComPortDataBits);

        /// <summary>
        /// Установка сетевого адреса
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelNetworkAddress(Id<CLevelMeterChannel> Id, string NetworkAddress);

        /// <summary>
        /// Установить Комментарий пользователя
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelUserComment(Id<CLevelMeterChannel> Id, string UserComment);

        /// <summary>
        /// Установка Флага признака, что драйвер работает в режиме пампового
        /// (драйвер принимает данные от ТРК измерителя ДУТ
        /// и помещает из в базу)
        /// </summary>
        /// <returns>Result</returns>
        Result SetChannelReceiveDataFromPumps(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)] bool ReceiveDataFromPumps);

        /// <summary>
        /// Запустить процесс поиска ДУТ данного типа
        /// </summary>
        Result FindDevice(Id<CLevelMeterChannel> LMId);

        /// <summary>
        /// Остановить процесс поиска ДУТ данного типа
        /// </summary>
        Result StopFindingDevice(Id<CLevelMeterChannel> LMId);
    }
}
