using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkStation : IGkConfiguratorItem
    {
        /// <summary>
        /// Получить Id АЗС
        /// </summary>
        Id<CStation> GetId();

        /// <summary>
        /// Получить Уровень детализации журнала
        /// </summary>
        void GetLogLevel(IUpdatableValue<TLogLevels?> Value);

        /// <summary>
        /// Получить Валюта
        /// </summary>
        void GetCurrency(IUpdatableValue<TCurrencies?> Value);

        /// <summary>
        /// Получить Код АЗС
        /// </summary>
        void GetStationCode(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Название АЗС
        /// </summary>
        void GetStationName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Адрес АЗС
        /// </summary>
        void GetStationAddress(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Название компании АЗС
        /// </summary>
        void GetCompanyName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Телефонный номер
        /// </summary>
        void GetSupportPhone(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить IP адрес для обработки Товарных Операций Организации
        /// </summary>
        void GetSolroZoGoodsProcessingAddress(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Абсолютный путь к сертификату SSL
        /// </summary>
        void GetSolroZoGoodsSslCertificate(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить IP адрес сервера Фискальных Операций
        /// </summary>
        void GetSolroZoFuelProcessingAddress(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Абсолютный путь к сертификату SSL сервера Фискальных операций
        /// </summary>
        void GetSolroZoFuelSslCertificate(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Разрешено ли использовать Дашборд 2
        /// </summary>
        void GetIsDashboard2Enable(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Автоматически устанавливать цену топлива из ГАЗНЕТА
        /// </summary>
        void GetIsAutoFuelPriceFromBradeto(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить IP адрес сервера, куда будут загружаться данные
        /// </summary>
        void GetSolroZoDashboardAddress(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Путь к папке с архивом программы GasKit 
        /// </summary>
        void GetGasKitArchivePath(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Язык
        /// </summary>
        void GetGkLanguage(IUpdatableValue<TGkLanguage?> Value);

        /// <summary>
        /// Получить Период ожидания отправки данных (мС)
        /// </summary>
        void GetNetSendTimeout(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Период ожидания получения данных (мС)
        /// </summary>
        void GetNetReceiveTimeout(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Порт по которому рассылаются UDP-Пакеты
        /// </summary>
        void GetRecognitionBroadcastPort(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Желаемый размер истории
        /// </summary>
        void GetCleanupPeriodMaxStoreDays(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Получить Минимальное кол-во дней для детекта повторных заправок
        /// </summary>
        void GetCleanupPeriodMinCleanDays(IUpdatableValue<uint?> Value);
    }
}
