using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator
{
	public interface IGkStationConfigurator : IGkConfigurator<CStation>
	{
        /// <summary>
        /// Установка "Номер АЗС"
        /// </summary>
        /// <returns>Result</returns>
        Result SetNumber(int Number);

        /// <summary>
        /// Установка "Уровень детализации журнала"
        /// </summary>
        /// <returns>Result</returns>
        Result SetLogLevel(TLogLevels LogLevel);

        /// <summary>
        /// Установка "Валюта"
        /// </summary>
        /// <returns>Result</returns>
        Result SetCurrency(TCurrencies Currency);

        /// <summary>
        /// Установка "Название АЗС"
        /// </summary>
        /// <returns>Result</returns>
        Result SetName(string Name);

        /// <summary>
        /// Установка "Адрес АЗС"
        /// </summary>
        /// <returns>Result</returns>
        Result SetAddress(string Address);

        /// <summary>
        /// Установка "Название компании АЗС"
        /// </summary>
        /// <returns>Result</returns>
        Result SetCompanyName(string CompanyName);

        /// <summary>
        /// Установка "Телефонный номер"
        /// </summary>
        /// <returns>Result</returns>
        Result SetSupportPhone(string SupportPhone);

        /// <summary>
        /// Установка "Язык"
        /// </summary>
        /// <returns>Result</returns>
        Result SetGkLanguage(TGkLanguage GkLanguage);

        /// <summary>
        /// Установка "IP адрес для обработки Товарных Операций Организации"
        /// </summary>
        /// <returns>Result</returns>
        Result SetSolroZoGoodsProcessingAddress(string SolroZoGoodsProcessingAddress);

        /// <summary>
        /// Установка "Абсолютный путь к сертификату SSL"
        /// </summary>
        /// <returns>Result</returns>
        Result SetSolroZoGoodsSslCertificate(string SolroZoGoodsSslCertificate);

        /// <summary>
        /// Установка "IP адрес сервера Фискальных Операций"
        /// </summary>
        /// <returns>Result</returns>
        Result SetSolroZoFuelProcessingAddress(string SolroZoFuelProcessingAddress);

        /// <summary>
        /// Установка "Абсолютный путь к сертификату SSL сервера Фискальных операций"
        /// </summary>
        /// <returns>Result</returns>
        Result SetSolroZoFuelSslCertificate(string SolroZoFuelSslCertificate);

        /// <summary>
        /// Установка "Разрешено ли использовать Дашборд 2"
        /// </summary>
        /// <returns>Result</returns>
        Result SetIsDashboard2Enable([MarshalAs(UnmanagedType.U1)] bool IsDashboard2Enable);

        /// <summary>
        /// Установка "Автоматически устанавливать цену топлива из ГАЗНЕТА"
        /// </summary>
        /// <returns>Result</returns>
        Result SetIsAutoFuelPriceFromBradeto([MarshalAs(UnmanagedType.U1)] bool IsAutoFuelPriceFromBradeto);

        /// <summary>
        /// Установка "Путь к папке с архивом программы GasKit"
        /// </summary>
        /// <returns>Result</returns>
        Result SetGasKitArchivePath(string GasKitArchivePath);

        /// <summary>
        /// Установить IP адрес сервера, куда будут загружаться данные
        /// </summary>
        /// <returns>Result</returns>
        Result SetSolroZoDashboardAddress(string SolroZoDashboardAddress);

        /// <summary>
        /// Установить "Период ожидания отправки данных (мС)"
        /// </summary>
        /// <returns>Result</returns>
        Result SetNetSendTimeout(int NetSendTimeout);

        /// <summary>
        /// Установить "Период ожидания получения данных (мС)"
        /// </summary>
        /// <returns>Result</returns>
        Result SetNetReceiveTimeout(int NetReceiveTimeout);

        /// <summary>
        /// Установить "Порт по которому рассылаются UDP-Пакеты"
        /// </summary>
        /// <returns>Result</returns>
        Result SetRecognitionBroadcastPort(int RecognitionBroadcastPort);

        /// <summary>
        /// Установить "Желаемый размер истории"
        /// </summary>
        /// <returns>Result</returns>
        Result SetCleanupPeriodMaxStoreDays(int CleanupPeriodMaxStoreDays);

        /// <summary>
        /// Установить "Минимальное кол-во дней для детекта повторных заправок"
        /// </summary>
        /// <returns>Result</returns>
        Result SetCleanupPeriodMinCleanDays(int CleanupPeriodMinCleanDays);

	}
}
