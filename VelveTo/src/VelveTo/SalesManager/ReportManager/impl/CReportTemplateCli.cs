/*
 * Holds one report template's fixed settings and hands each one to callers through an updatable
 * value. The constructor is the only place the fields are assigned. Each getter passes the
 * caller's IUpdatableValue and the stored field to the UpdateHelper setter for that type, and
 * returns that call's Result unchanged. The getters keep no other state, so calls may come in any
 * order and may repeat.
 */
using VelveTo.Common;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli;
using VelveTo.SalesManager.ReportManager;
using CoreCs.BaseTypes;
using VelveTo;
namespace VelveTo.SalesManager.ReportManager.impl
{
    using CoreCs;
    internal class CReportTemplateCli : IGkReportTemplate
    {
	    private string m_Caption;
	    private string m_Name;
	    private string m_Class;
	    private ReportPeriodKinds m_PeriodKind;
	    private ReportRangeKinds m_RangeKind;
        private Id<CReportForm> m_IdReportForm;
        private  bool m_IsShowOnMainScreen;
        private int m_SortingPriority;
        public CReportTemplateCli(string Caption, string Name, string Class, ReportPeriodKinds PeriodKind, ReportRangeKinds RangeKind, Id<CReportForm> IdReportForm, bool IsShowOnMainScreen, int SortingPriority)
        {
            m_Caption = Caption;
            m_Name = Name;
            m_Class = Class;
            m_PeriodKind = PeriodKind;
            m_RangeKind = RangeKind;
            m_IdReportForm = IdReportForm;
            m_IsShowOnMainScreen = IsShowOnMainScreen;
            m_SortingPriority = SortingPriority;
        }
        virtual public Result GetCaption(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetString(Value, m_Caption);
        }
        virtual public Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetString(Value, m_Name);
        }
        virtual public Result GetClass(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetString(Value, m_Class);
        }
        virtual public Result GetPeriodKind(IUpdatableValue<ReportPeriodKinds> Value)
        {
            return UpdateHelper.SetReportPeriodKind(Value, m_PeriodKind);
        }
        virtual public Result GetReportRange(IUpdatableValue<ReportRangeKinds> Value)
        {
            return UpdateHelper.SetReportRangeKind(Value, m_RangeKind);
        }
        virtual public Result GetIsShowOnMainScreen(IUpdatableValue<bool?> Value)
        {
            // The field is a plain bool, but SetOptionalBool takes a bool?, so the value is
            // widened first; the result passed on is never null here.
            bool? nnn = m_IsShowOnMainScreen;
            return UpdateHelper.SetOptionalBool(Value, nnn);
        }
        /// <summary>
        /// Returns the report form id given to the constructor; the parameter named Id is the
        /// output holder, not a lookup key.
        /// </summary>
        virtual public Result GetId(IUpdatableValue<Id<CReportForm>> Id)
        {
            return UpdateHelper.SetReportFormId(Id, m_IdReportForm);
        }
        virtual public Result GetSortingPriority(IUpdatableValue<int?> Value)
        {
            // Widened to int? for SetNullableInt, so a stored priority of 0 is still passed as 0
            // and never as null.
            int? nnn = m_SortingPriority;
            return UpdateHelper.SetNullableInt(Value, nnn);
        }
    }
}
