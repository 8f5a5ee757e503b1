using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using System;
using System.Collections.Generic;

namespace VelveTo.Configurator.PinPad
{
    /// <summary>
    /// Выносной пинпад
    /// 
    /// С помощью данного конфигуратора можно выполнить настройку параметров пинпада и задать  необходимый для работы с пинпадом
    /// установленный на комплекс драйвер и скрипт
    /// </summary>
    public interface IGkPinPad : IGkConfiguratorItem
    {
        /// <summary>
        /// Определить однозначный код пинпада
        /// </summary>
        /// <returns>Object Id</returns>
        Id<CPinPad> GetId();

        /// <summary>
        /// Определить системный номер пинпада, однозначный в пределах одного комплекса
        /// </summary>
        /// <param name="Value">Object Num</param>
        void GetNum(IUpdatableValue<Num<CPinPad>> Value);

        /// <summary>
        /// Определить идентификатор (имя) модуля-драйвера пинпада
        /// </summary>
        /// <param name="Value">Протокол обмена с пинпадом</param>
        void GetDriverProtocol(IUpdatableValue<TPinPadProtocols?> Value);

        /// <summary>
        /// Определить модуль плагина для драйвера пинпада (под линукс)
        /// </summary>
        /// <param name="Value">Object Id</param>
        void GetModuleId(IUpdatableValue<Id<CModule>> Value);

        /// <summary>
        /// Определить пользовательский комментарий для данного пинпада
        /// </summary>
        /// <param name="Value">Комментарий</param>
        void GetUserComment(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить перечень возможных значений для свойства DriverProtocol
        /// </summary>
        /// <returns>Коллекция значений свойства DriverProtocol</returns>
        IList<TPinPadProtocols> GetAppropriateProtocols();

        /// <summary>
        /// Определить перечень возможных идентификаторов модулей
        /// </summary>
        /// <returns>Коллекция идентификаторов</returns>
        IList<Id<CModule>> GetAppropriateModuleIds();

        /// <summary>
        /// Перейти в подчинённый конфигуратор для настройки параметров Uniteller пинпада
        /// </summary>
        /// <returns>Object</returns>
        IGkUnitellerPinPadParams GetUnitellerPinPadParams();

        /// <summary>
        /// Определить возникшие ошибки для параметров пинпада
        /// </summary>
        /// <returns>Коллекция описаний ошибок</returns>
        IList<Result> GetErrors();
    }
    public interface IGkPinPadConfigurator : IGkConfigurator<CPinPad>
    {
        /// <summary>
        /// Задача метода: Проверить комплект конфигурационных данных на ошибки и несоответствия в заполнении меню "Выносной пинпад"
        /// Возвращает: Коллекция описаний ошибок
        /// </summary>
        /// <returns>Collection of string</returns>
        List<string> GetPinPadSectionErrors(out Result Res);
        /// <summary>
        /// Установить новый уникальный среди пинпадов комплекса системный номер
        /// </summary>
        /// <param name="PinPadId">object PinPadId</param>
        /// <param name="Num">object Num</param>
        /// <returns>Описание ошибки</returns>
        Result SetNum(Id<CPinPad> PinPadId, Num<CPinPad> Num);
        /// <summary>
        /// Установить пользовательский комментарий пинпада
        /// </summary>
        /// <param name="PinPadId">object PinPadId</param>
        /// <param name="UserComment">Комментарий пинпада</param>
        /// <returns>Описание ошибки</returns>
        Result SetUserComment(Id<CPinPad> PinPadId, string UserComment);
        /// <summary>
        /// Установить модуль плагина для драйвера пинпада (под линукс)
        /// </summary>
        /// <param name="PinPadId">object PinPadId</param>
        /// <param name="ModuleId">object Id</param>
        /// <returns>Описание ошибки</returns>
        Result SetModuleId(Id<CPinPad> PinPadId, Id<CModule> ModuleId);
        /// <summary>
        /// Установить протокол обмена с пинпадом
        /// </summary>
        /// <param name="PinPadId">object PinPadId</param>
        /// <param name="DriverProtocol">Протокол обмена с пинпадом</param>
        /// <returns>Описание ошибки</returns>
        Result SetDriverProtocol(Id<CPinPad> PinPadId, TPinPadProtocols DriverProtocol);
    }
}
