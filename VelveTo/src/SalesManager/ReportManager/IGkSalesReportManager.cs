using System;

using CoreCs.BaseTypes;

using CoreCli;
using VelveTo.Common;
using LibCoreCli;

namespace VelveTo.SalesManager.ReportManager
{
    // 5.24.3.6 Перечисление - Периоды построения отчета
    public enum ReportPeriodKinds
    {
        RPKUndefined,//Неопределено
        RPKShift,//Смена
        RPKTime,//Любое
        RPKDay,//Сутки
        RPKMonth,//Месяц
        RPKYear,//Год
        RPKNow,//текущий момент/период
        // Names the ObraLix callers use.
        All = 1000,
        Custom = 1001,
        // DateTime is the host's "any time" period; Time is the callers' own.
        DateTime = RPKTime,
        None = 1003,
        WithoutDates = 1004,
        Day = RPKDay,
        Month = RPKMonth,
        Shift = RPKShift,
        Time = 1005,
        Undefined = RPKUndefined,
        Year = RPKYear,
    };

    public enum ReportRangeKinds
    {
        RRKUndefined, //Неопределено
        RRKTime,//Любое
        RRKDay,//Сутки
    };

 	public interface IGkReportTemplate
    {
        // 5.24.2.7 Получить наименование отчета
        Result GetCaption(IUpdatableValue<string> Value);

        // 5.24.2.8 Получить системное наименование отчета
        Result GetName(IUpdatableValue<string> Value);

        // 5.24.2.9 Получить класс отчетной формы
        Result GetClass(IUpdatableValue<string> Value);

        // 5.24.2.10 Получить приоритет сортировки отчетов
        Result GetSortingPriority(IUpdatableValue<int?> Value);

        // 5.24.2.11 Получить период построения отчета
        Result GetPeriodKind(IUpdatableValue<ReportPeriodKinds> Value);

        // 5.24.2.12 Получить тип диапазона построения отчета
        Result GetReportRange(IUpdatableValue<ReportRangeKinds> Value);

        // 5.24.2.13 Получить: Показывать отчет на главном экране
        Result GetIsShowOnMainScreen(IUpdatableValue<bool?> Value);

        // 5.24.2.7 Получить Id отчета
        Result GetId(IUpdatableValue<Id<CReportForm>> Id);

    }

	public interface IGkSalesReportManager
    {
        // 5.24.3.1 Получение количества доступных отчетов по заданному фильтру
        uint GetReportsTemplatesCount();

        // 5.24.3.2 Получить шаблон отчета по индексу
        IGkReportTemplate GetReportTemplateByIndex(uint Index);

        // изменение списка доступных отчетов
        event EventHandler AvailableReportsLisChanged;
    };
}
