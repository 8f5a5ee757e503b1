using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.SalesManager.ReportManager;

namespace ObraLix.Models.Pos.Report {
	public interface IReportTemplate {
		#region public: static api

		#endregion

		#region public: navigation api

		#endregion

		#region public: properties accessors api

		IValue<Id<CReportForm>> Id { get; }
		string Caption { get; }
		string Name { get; }
		string Class { get; }
		/// <summary>
		///   Является ли данный шаблон отчета инициализированным на главную форму программы
		/// </summary>
		bool IsShowOnMainScreen { get; }
		/// <summary>
		///   Вид периода для которого строится шаблон отчета
		/// </summary>
		ReportPeriodKinds ReportPeriodKind { get; }
		ReportRangeKinds ReportRangeKind { get; }
		///<summary>
		///  Приоритет сортировки.
		///  Порядок элементов, в котором они будут представлены в списке
		///</summary>
		int SortingPriority { get; }
		/// <summary>расширенная форма</summary>
		bool IsAdvancedForm { get; set; }

		#endregion

		#region public: methods api

		#endregion
		}
	}
