// Members of CEventInfoFilterCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using System.Collections.Generic;
using VelveTo.SalesManager.EventsJournal;

namespace VelveTo.SalesManager.EventsJournal.impl
{
	unsafe partial class CEventInfoFilterCli
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetAlarmsFlag() {
			return Module1.SalesJournalFiltersListGetAlarmsFlag(m_SalesReportManager.FiltersList(), m_Index, m_Name);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetDetailesFlag() {
			return Module1.SalesJournalFiltersListGetDetailesFlag(m_SalesReportManager.FiltersList(), m_Index, m_Name);
		}

		public virtual unsafe IList<EventType> GetEventTypes() {
			var list = new System.Collections.Generic.List<EventType>();
			uint count = Module1.SalesJournalFiltersListGetEventTypesCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add((EventType)Module1.SalesJournalFiltersListGetEventTypesItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i));
			return list;
		}

		public virtual unsafe IList<Num<CFiscalReg>> GetFiscalRegs() {
			var list = new System.Collections.Generic.List<Num<CFiscalReg>>();
			uint count = Module1.SalesJournalFiltersListGetFiscalRegsCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Num<CFiscalReg>(Module1.SalesJournalFiltersListGetFiscalRegsItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe IList<Num<CFuelKind>> GetFuelKinds() {
			var list = new System.Collections.Generic.List<Num<CFuelKind>>();
			uint count = Module1.SalesJournalFiltersListGetFuelKindsCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Num<CFuelKind>(Module1.SalesJournalFiltersListGetFuelKindsItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe IList<Num<CPump>> GetFuelPumps() {
			var list = new System.Collections.Generic.List<Num<CPump>>();
			uint count = Module1.SalesJournalFiltersListGetFuelPumpsCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Num<CPump>(Module1.SalesJournalFiltersListGetFuelPumpsItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe IList<Num<CFuelTank>> GetFuelTanks() {
			var list = new System.Collections.Generic.List<Num<CFuelTank>>();
			uint count = Module1.SalesJournalFiltersListGetFuelTanksCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Num<CFuelTank>(Module1.SalesJournalFiltersListGetFuelTanksItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe IList<Id<CGoods>> GetGoods() {
			var list = new System.Collections.Generic.List<Id<CGoods>>();
			uint count = Module1.SalesJournalFiltersListGetGoodsCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Id<CGoods>(Module1.SalesJournalFiltersListGetGoodsItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetGrouppingFlag() {
			return Module1.SalesJournalFiltersListGetGrouppingFlag(m_SalesReportManager.FiltersList(), m_Index, m_Name);
		}

		public virtual unsafe string GetName() {
			return new string(Module1.SalesJournalFiltersListGetName(m_SalesReportManager.FiltersList(), m_Index, m_Name));
		}

		public virtual unsafe IList<Id<CUser>> GetOperators() {
			var list = new System.Collections.Generic.List<Id<CUser>>();
			uint count = Module1.SalesJournalFiltersListGetOperatorsCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Id<CUser>(Module1.SalesJournalFiltersListGetOperatorsItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe IList<Num<CPayMode>> GetPayTypes() {
			var list = new System.Collections.Generic.List<Num<CPayMode>>();
			uint count = Module1.SalesJournalFiltersListGetPayTypesCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Num<CPayMode>(Module1.SalesJournalFiltersListGetPayTypesItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}

		public virtual unsafe string GetText() {
			return new string(Module1.SalesJournalFiltersListGetText(m_SalesReportManager.FiltersList(), m_Index, m_Name));
		}

		public virtual unsafe IList<Id<CWorkPlace>> GetWorkPlaces() {
			var list = new System.Collections.Generic.List<Id<CWorkPlace>>();
			uint count = Module1.SalesJournalFiltersListGetWorkPlacesCount(m_SalesReportManager.FiltersList(), m_Index, m_Name);
			for (uint i = 0; i < count; i++)
				list.Add(new Id<CWorkPlace>(Module1.SalesJournalFiltersListGetWorkPlacesItem(m_SalesReportManager.FiltersList(), m_Index, m_Name, i)));
			return list;
		}
	}
}
