using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.ConfiguratorV2;
using CoreCs;
using LibCoreCli;
using System;
using System.Collections.Generic;

namespace VelveTo.Configurator.Report
{
    /// <summary>
    /// Период фильтрации отчета
    /// </summary>
    public enum ReportPeriodKinds
    {
        RPKUndefined, /*константа для использования из других модулей, в случае когда Lua возвращает nil*/
        RPKShift, /*от открытия смены до последнего чека в смене*/
        RPKTime, /*по заранее заданному времени*/
        RPKDay, /*начиная от сегодняшнего числа и до предыдущего дня включительно*/
        RPKMonth, /*за месяц, в котором находится текущая дата*/
        RPKYear, /*за год, в котором находится текущая дата*/
        RPKNow /*сегодняшнее число в целом*/
    }

    /// <summary>
    /// Вид диапазона
    /// </summary>
    public enum ReportRangeKinds
    {
        RRKUndefined, /*константа для использования из других модулей, в случае когда Lua возвращает nil*/
        RRKTime, /*интервал времени*/
        RRKDay /*интервал дней*/
    }

    /// <summary>
    /// Блок отчетов
    /// 
    /// Блок отчетов представляет собой формальную группировку созданных в системе отчетов по определенному типу. Отчет состоит из
    /// элементов (этапов формирования отчета), для него задаются имя, заголовок, описание, период и диапазон фильтрации данных.
    /// </summary>
    public interface IGkReport : IGkConfiguratorItem
    {
        /// <summary>
        /// Определить однозначный код объекта
        /// </summary>
        /// <returns>Код отчёта, однозначный в рамках одного типа комплекса</returns>
        Id<CReport> GetId();

        /// <summary>
        /// Определить имя отчета
        /// </summary>
        /// <param name="Value">Имя отчета с точки зрения пользователя</param>
        void GetName(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить заголовок отчета
        /// </summary>
        /// <param name="Value">Заголовок отчета, выводимый на экран</param>
        void GetTitle(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить описание отчета
        /// </summary>
        /// <param name="Value">Описание отчета, с деталями его вывода и т.д.</param>
        void GetDescription(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить период фильтрации данных по дате формирования
        /// </summary>
        /// <param name="Value">Период фильтрации</param>
        void GetPeriod(IUpdatableValue<ReportPeriodKinds?> Value);

        /// <summary>
        /// Определить вид диапазона фильтрации данных
        /// </summary>
        /// <param name="Value">Вид диапазона</param>
        void GetRange(IUpdatableValue<ReportRangeKinds?> Value);

        /// <summary>
        /// Получить количество созданных элементов отчета
        /// </summary>
        /// <returns>Количество созданных элементов отчета</returns>
        uint GetElementsCount();

        /// <summary>
        /// Найти элемент отчета по ид
        /// </summary>
        /// <param name="ReportElementId">Идентификатор этапа заказа отчета</param>
        /// <returns>Искомый элемент отчета</returns>
        IGkReportElement GetElement(Id<CMisc> ReportElementId);

        /// <summary>
        /// Найти элемент отчета по порядковому номеру
        /// </summary>
        /// <param name="Index">Индекс этапа заказа отчета</param>
        /// <returns>Искомый элемент отчета</returns>
        IGkReportElement GetElement(uint Index);

        /// <summary>
        /// Определить возникшие ошибки
        /// </summary>
        /// <returns>Коллекция описаний ошибок</returns>
        IList<Result> GetErrors();
    }

    public interface IGkReportElement
    {
        /// <summary>
        /// Получить идентификатор этапа заказа отчета
        /// </summary>
        /// <returns>Идентификатор этапа заказа отчета</returns>
        Id<CMisc> GetId();

        /// <summary>
        /// Получить идентификатор родительского отчета    readonly
        /// </summary>
        /// <returns>Идентификатор родительского отчета</returns>
        Id<CReport> GetReportId();

        /// <summary>
        /// Получить наименование этапа заказа отчета
        /// </summary>
        /// <param name="Value">Наименование этапа заказа отчета</param>
        void GetName(IUpdatableValue<string> Value);

        /// <summary>
        /// Получить заголовок этапа заказа отчета
        /// </summary>
        /// <param name="Value">Заголовок этапа заказа отчета</param>
        void GetTitle(IUpdatableValue<string> Value);
    }
}
