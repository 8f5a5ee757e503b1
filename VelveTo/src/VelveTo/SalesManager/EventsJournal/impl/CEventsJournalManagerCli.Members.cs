// Members of CEventsJournalManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.EventsJournal;

namespace VelveTo.SalesManager.EventsJournal.impl
{
	unsafe partial class CEventsJournalManagerCli
	{
		public virtual unsafe Result ApplyFilter(IGkEventInfoFilter Filter) {
			return new Result(Module1.SalesJournalApplyFilter(m_ReportManager, m_Journal, Filter.GetName()));
		}

		public virtual unsafe CoreCli.Result ClearFilter() {
			return new Result(Module1.SalesJournalClearFilter(m_ReportManager));
		}

		public virtual unsafe CoreCli.Result GetCurrentFilterName(IUpdatableValue<String> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesJournalGetCurrentFilterName(m_ReportManager)));
		}

		public virtual unsafe CoreCli.Result GetCurrentFromTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesJournalGetCurrentFromTime(m_ReportManager));
		}

		public virtual unsafe CoreCli.Result GetCurrentToTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesJournalGetCurrentToTime(m_ReportManager));
		}

		public virtual unsafe CoreCli.Result RemoveFilter(String FilterName) {
			return new Result(Module1.SalesJournalRemoveFilter(m_ReportManager, FilterName));
		}

		public virtual unsafe CoreCli.Result SetTimeRange(Nullable<Double> From, Nullable<Double> To) {
			return new Result(Module1.SalesJournalSetTimeRange(m_ReportManager, From.HasValue, From.GetValueOrDefault(), To.HasValue, To.GetValueOrDefault()));
		}

		public virtual unsafe CoreCli.Result UpdateEvents(UInt32 FromIndex, UInt32 EventsCount) {
			return new Result(Module1.SalesJournalUpdateEvents(m_ReportManager, FromIndex, EventsCount));
		}

		public virtual unsafe CoreCli.Result UpdateFilters() {
			return new Result(Module1.SalesJournalUpdateFilters(m_ReportManager));
		}
	}
}
