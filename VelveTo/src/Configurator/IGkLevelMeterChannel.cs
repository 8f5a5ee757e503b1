using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator
{
    public interface IGkLevelMeterChannel : IGkConfiguratorItem, IGkFindable
	{
        /// <summary>
        /// Получить Id канал
        /// </summary>
        Id<CLevelMeterChannel> GetId();

		/// <summary>
		/// Получить ID модуля, к которому относится канал
		/// </summary>
		void GetModuleId(IUpdatableValue<Id<CModule>> Value);

		/// <summary>
		/// Получить Протокол
		/// </summary>
		void GetProtocol(IUpdatableValue<TLevelMeterProtocols?> Value);

		/// <summary>
		/// Получить Тип канала
		/// </summary>
		void GetChannelType(IUpdatableValue<TChannelType?> Value);

		/// <summary>
		/// Получить Порт
		/// </summary>
		void GetComPortNumber(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить Скорость
		/// </summary>
		void GetComPortBaudRate(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить "Переоткрывать порт в случае коммуникационной ошибки"
		/// </summary>
		void GetComPortIsOnFailReopen(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить Флаг признака выставления параметров порта в расширенном режиме
        /// </summary>
        void GetIsExtendedComPortParams(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить четность бит протокола работы с комппортом
        /// </summary>
        void GetComPortParity(IUpdatableValue<TComPortParity?> Value);

        /// <summary>
        /// Получить количество бит остановки протокола работы с комппортом
        /// </summary>
        void GetComPortStopBits(IUpdatableValue<TComPortStopBits?> Value);

        /// <summary>
        /// Получить количество бит данных протокола работы с комппортом
        /// </summary>
        void GetComPortDataBits(IUpdatableValue<TComPortDataBits?> Value);

        /// <summary>
        /// Получить сетевой адрес
        /// </summary>
        void GetNetworkAddress(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Комментарий пользователя
        /// </summary>
        void GetUserComment(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить Флаг признака, что драйвер работает в режиме пампового
        /// (драйвер принимает данные от ТРК измерителя ДУТ
        /// и помещает из в базу)
        /// </summary>
        void GetIsReceiveDataFromPumps(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Получить список подходящих ID модуля
        /// </summary>
        IList<Id<CModule>> GetAppropriateModuleIds();

        /// <summary>
        /// Получить список подходящих Протоколов
        /// </summary>
        IList<TLevelMeterProtocols> GetAppropriateProtocols();

        /// <summary>
        /// Получить список подходящих Скоростей
        /// </summary>
        IList<uint> GetAllowedBaudRates();

        /// <summary>
		/// Получить Текущий номер СОМ-порта
		/// </summary>
		void GetCheckCurrentPort(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить общее количество доступных СОМ-портов
		/// </summary>
		void GetCheckTotalPorts(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить номер бод рейта в столбце значений
		/// </summary>
		void GetCheckCurrentBaudRate(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить общее количество скоростей бод рейтов
		/// </summary>
		void GetCheckTotalBaudRates(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить текущий адрес ДУТ
		/// </summary>
		void GetCheckCurrentAddress(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить общее кол-во адресов ДУТ (наибольшая адрес + 1)
		/// </summary>
		void GetCheckTotalAddresses(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить кол-во найденных резервуаров
		/// </summary>
		void GetCheckTanksFound(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить текущий порт в чекере
		/// </summary>
		void GetCheckCurrentPortValue(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить текущий бод в чекере
		/// </summary>
		void GetCheckCurrentBaudRateValue(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить текущий адрес в чекере
		/// </summary>
		void GetCheckCurrentAddressValue(IUpdatableValue<uint?> Value);

		/// <summary>
		/// Получить список ошибок
		/// </summary>
		IList<Result> GetErrors();
	}
}
