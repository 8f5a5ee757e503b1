using System;
using System.Collections.ObjectModel;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;

namespace ObraLix.Models.Pos.Report {
	public interface IReportManager

		: IDisposable {
		#region public: static api

		#endregion

		#region public: navigation api
		/// <summary>
		///   Инициализированные шаблоны отчетов
		/// </summary>
		ObservableCollection<IReportTemplate> ReportTemplates { get; }

		IReportTemplate XmlExportService { get; }

		#endregion

		#region public: properties accessors api
		/// <summary>
		///   Дата начала диапазона формирования отчета.
		///   Начало первого временного интервала
		/// </summary>
		RangeDate BeginDate { get; }

		/// <summary>
		///   Дата окончания диапазона формирования отчета
		///   Конец последнего временного интервала
		/// </summary>
		RangeDate EndDate { get; }

		/// <summary>
		///   Выбраный шаблон по которому будет построен отчет.
		/// </summary>
		IReportTemplate ActiveReportTemplate { get; }

		#endregion

		#region public: methods api

		Result SetBeginDate(RangeDate BeginDate);

		Result SetEndDate(RangeDate EndDate);

		Result SetActiveReportTemplate(IReportTemplate ReportTemplate);

		bool CanBuildSingleDateReportUrl();
		string BuildSingleDateReportUrl();
		bool CanBuildRangeDateReportUrl();
		string BuildRangeDateReportUrl();

		#endregion
		}

	public enum RangeDateKinds {
		Undefined, Year, Month, Day, Time
		}
	}
