// Members of CEventInfoCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using VelveTo.SalesManager.EventsJournal;

namespace VelveTo.SalesManager.EventsJournal.impl
{
	unsafe partial class CEventInfoCli
	{
		public virtual unsafe DateTime GetEventTime() {
			return UpdateHelper.ToNullableDateTime(Module1.SalesJournalRowGetEventTime(m_RowData)).GetValueOrDefault();
		}

		public virtual unsafe EventType GetEventType() {
			return (EventType)Module1.SalesJournalRowGetEventType(m_RowData);
		}

		public virtual unsafe string GetJsonContent() {
			return new string(Module1.SalesJournalRowGetJsonContent(m_RowData));
		}

		public virtual unsafe string GetOperatorName() {
			return new string(Module1.SalesJournalRowGetOperatorName(m_RowData));
		}

		public virtual unsafe Id<CWorkPlace> GetWorkPlace() {
			return new Id<CWorkPlace>(Module1.SalesJournalRowGetWorkPlace(m_RowData));
		}
	}
}
