using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using LibCoreCli;
using System;
using System.Collections.Generic;

namespace VelveTo.Configurator.ReportForm
{
    /// <summary>
    /// Бланк отчета
    /// 
    /// С помощью данного конфигуратора можно настроить список бланков отчетов, которые будут формироваться в комплексе.
    /// </summary>
    public interface IGkReportForm : IGkConfiguratorItem
    {
        /// <summary>
        /// Получить код объекта
        /// </summary>
        /// <returns>Код объекта</returns>
        Id<CReportForm> GetId();

        /// <summary>
        /// Определить  имя планшетного бланка отчета
        /// </summary>
        /// <param name="Value">Имя планшетного бланка</param>
        void GetName(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить заголовок для печати бланка отчета
        /// </summary>
        /// <param name="Value">Заголовок бланка для печати на принтере</param>
        void GetTitle(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить описание бланка отчета
        /// </summary>
        /// <param name="Value">Описание бланка отчета</param>
        void GetDescription(IUpdatableValue<string> Value);

        /// <summary>
        /// Определить идентификатор класса бланка отчета
        /// </summary>
        /// <param name="Value">Идентификатор класса бланка отчета</param>
        void GetClass(IUpdatableValue<Id<CReport>> Value);

        /// <summary>
        /// Определить флаг необходимости отображения бланка на главном экране планшета
        /// </summary>
        /// <param name="Value">Флаг</param>
        void GetIsShowOnMainScreen(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Определить приоритет сортировки бланков относительно друг друга
        /// </summary>
        /// <param name="Value">Приоритет</param>
        void GetSortingPriority(IUpdatableValue<uint?> Value);

        /// <summary>
        /// Определить возникшие ошибки для параметров в этапах формирования бланка отчета
        /// </summary>
        /// <returns>Коллекция описаний ошибок в этапах формирования бланка отчета</returns>
        IList<Result> GetElementsErrors();

        /// <summary>
        /// Получить количество созданных этапов формирования бланка отчета
        /// </summary>
        /// <returns>Количество этапов формирования бланка отчета</returns>
        uint GetElementsCount();

        /// <summary>
        /// Получить код этапа формирования бланка отчета
        /// </summary>
        /// <param name="Index">Индекс этапа формирования бланка отчета</param>
        /// <param name="Value">Код этапа формирования бланка отчета</param>
        void GetElementId(uint Index, IUpdatableValue<Id<CMisc>> Value);

        /// <summary>
        /// Определить возникшие ошибки
        /// </summary>
        /// <returns>Коллекция описаний ошибок</returns>
        IList<Result> GetErrors();
    }
}
