/*
 * Wraps a report template source as a read-only model. The constructor pulls each attribute from
 * the given IGkReportTemplate into its own value holder, and the properties then read those
 * holders. The source writes into the holders passed to its getters instead of returning values.
 * It is read once, at construction, so later changes to the source are not seen here.
 * IsAdvancedForm is the one member the source does not fill, and callers set it directly.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.ReportManager;
using ObraLix.Models.Pos.Report;


namespace ObraLixImpl.Models.Pos.Report.impl
{
	// ================================================================================

	class ReportTemplate : IReportTemplate
	{
		// --------------------------------------------------------------------------------

		public ReportTemplate( IGkReportTemplate GkReportTemplate )
		{
			// A null source is rejected here, before any getter is called on it.
			Catel.Argument.IsNotNull( "GkReportTemplate", GkReportTemplate );

			// The fields below are declared after the constructor, but field initializers run
			// before this body, so each holder already exists when the source fills it. The
			// holders are readonly, so the Id property always hands out this same object.
			GkReportTemplate.GetCaption( m_Caption );
			GkReportTemplate.GetName( m_Name );
			GkReportTemplate.GetClass( m_Class );
			GkReportTemplate.GetPeriodKind( m_ReportPeriodKind );
			GkReportTemplate.GetReportRange( m_ReportRangeKind );
			GkReportTemplate.GetIsShowOnMainScreen( m_IsShowOnMainScreen );
			GkReportTemplate.GetSortingPriority( m_SortingPriority );
			GkReportTemplate.GetId( m_Id );
		}
		readonly ValidatableValue<string> m_Caption = new ValidatableValue<string>();
		readonly ValidatableValue<string> m_Name = new ValidatableValue<string>();
		readonly ValidatableValue<string> m_Class = new ValidatableValue<string>();
		readonly ValidatableValue<bool?> m_IsShowOnMainScreen = new ValidatableValue<bool?>();
		readonly ValidatableValue<int?> m_SortingPriority = new ValidatableValue<int?>();
		readonly ValidatableValue<Id<CReportForm>> m_Id = new ValidatableValue<Id<CReportForm>>();
		readonly ValidatableValue<ReportPeriodKinds> m_ReportPeriodKind = new ValidatableValue<ReportPeriodKinds>();
		readonly ValidatableValue<ReportRangeKinds> m_ReportRangeKind = new ValidatableValue<ReportRangeKinds>();

		// --------------------------------------------------------------------------------

		public IValue<Id<CReportForm>> Id { get { return m_Id; } }
		public string Caption { get { return m_Caption.GetVal(); } }
		public string Name { get { return m_Name.GetVal(); } }
		public string Class { get { return m_Class.GetVal();  } }
		public bool IsShowOnMainScreen { get { return m_IsShowOnMainScreen.GetVal();  } }
		public ReportPeriodKinds ReportPeriodKind { get { return m_ReportPeriodKind.GetVal(); } }
		public ReportRangeKinds ReportRangeKind { get { return m_ReportRangeKind.GetVal();  } }
		public int SortingPriority { get { return m_SortingPriority.GetVal(); }}
		public bool IsAdvancedForm { get; set; }
	};

	// ================================================================================
}
