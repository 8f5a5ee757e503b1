using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.TradeDisplay;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using System.Collections.ObjectModel;
namespace ObraLix.Models.Configuration.TradeDisplay
{
    /// <summary>
    /// Параметры торгового дисплея
    /// </summary>
    public interface IParams : IUpdatable
    {
        /// <summary>
        /// Ширина дисплея в символах
        /// </summary>
        IValidatableValue<uint?> WidthDisp { get; }
    }

    /// <summary>
    /// Интерфейс редактируемой модели торгового дисплея в конфигураторе
    /// </summary>
    public interface ITradeDisplay : IConfiguratorModel<CTradeDisplay>, ICheckable, INumable<CTradeDisplay>
    {
        #region Values

        /// <summary>
        /// Протокол связи торгового дисплея
        /// </summary>
        IValidatableValue<TTradeDisplayProtocols?> Protocol { get; }

        /// <summary>
        /// Номер последовательного порта (COM) для подключения торгового дисплея при протоколе обмена COMPORT
        /// </summary>
        IValidatableValue<uint?> ComPortNumber { get; }

        /// <summary>
        /// Скорость обмена данными через последовательный порт для протоколов обмена, основанных на COMPORT
        /// </summary>
        IValidatableValue<uint?> ComPortBaudRate { get; }

        /// <summary>
        /// Идентификатор модуля (LIB-библиотека или EXE-программа), через который выполняется работа с данным торговым дисплеем
        /// </summary>
        IValidatableValue<Id<CModule>> ModuleId { get; }

        /// <summary>
        /// Пользовательский комментарий, редактируется пользователем вручную
        /// </summary>
        IValidatableValue<string> UserComment { get; }

        /// <summary>
        /// Тестовая строка для вывода на экран в режиме теста дисплея (для дисплеев с тремя областями вывода 12-12*2-12)
        /// </summary>
        IValidatableValue<string> TestString { get; }

        /// <summary>
        /// Признак необходимости выводить на экран [тестовую] строку
        /// </summary>
        IValidatableValue<bool?> IsTestStringDisplayed { get; }

        #endregion Values

        #region Collections

        /// <summary>
        /// Подходящие протоколы соединения торгового дисплея
        /// </summary>
        ObservableCollection<TTradeDisplayProtocols?> AppropriateProtocols { get; }

        /// <summary>
        /// Подходящие идентификаторы модулей
        /// </summary>
        ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }

        /// <summary>
        /// Настройки параметров торгового дисплея в зависимости от его протокола обмена
        /// </summary>
        IValue<IParams> Params { get; }

        /// <summary>
        /// Допустимые скорости COM-порта
        /// </summary>
        ObservableCollection<uint?> AllowedBaudRates { get; }

        #endregion Collections

        #region Setters

        CoreCli.Result SetProtocol(TTradeDisplayProtocols? Protocol);
        CoreCli.Result SetComPortNumber(uint? ComPortNumber);
        CoreCli.Result SetComPortBaudRate(uint? ComPortBaudRate);
        CoreCli.Result SetModuleId(Id<CModule> ModuleId);
        CoreCli.Result SetUserComment(string UserComment);
        CoreCli.Result SetTestText(string TestText);

        #endregion Setters
    }
}
