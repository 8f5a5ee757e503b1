/*
 * Exposes a device-side events journal as observable collections and values for binding. Requests
 * such as RefreshEvents, RefreshAvailAbleFilters, ApplyFilter and SetTimeRange go to
 * m_GkEventsJournalManager, and its replies come back through the four events it raises. The
 * handlers copy counts, the filter name and the time range into the local values, rebuild Items
 * and diff Filters through the dispatcher, raise this class's matching event and then clear the
 * updating flag. A snapshot of the current filter can be kept as a fallback before a temporary
 * filter is applied, and ApplyFallbackFilter restores it later. If the current filter is not yet
 * known, capturing the snapshot waits until the next page or filter list arrives.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Json.Common;
using ObraLix.Models.Pos.EventsJournal;
using ObraLix.Models.Pos.EventsJournal.factories;
using Catel.Collections;
using CoreCs.Tools.Data;
using VelveTo.SalesManager.EventsJournal;

namespace ObraLixImpl.Models.Pos.EventsJournal.impl
{
	public class EventsJournalManager : IEventsJournalManager, IDisposable
	{
		#region Values
		private readonly FastObservableCollection<IEventInfoFilter>    m_Filters    = new FastObservableCollection<IEventInfoFilter>();
		private readonly FastObservableCollection<IEventInfo>         m_Events     = new FastObservableCollection<IEventInfo>();
		/// <summary>
		/// Each flag is set to true when a request is sent and reset by the matching reply handler,
		/// or at once when the request fails.
		/// </summary>
		private readonly DispatcherEditableValue<bool?>                m_IsFiltersUpdating = new DispatcherEditableValue<bool?>();
		private readonly DispatcherEditableValue<bool?>                m_IsJournalUpdating = new DispatcherEditableValue<bool?>();
		/// <summary>
		/// These values are written by the m_GkEventsJournalManager getters in the page handler,
		/// never by the public methods.
		/// </summary>
		private readonly ValidatableValue<uint?>                      m_TotalEventsCount = new ValidatableValue<uint?>();
		private readonly ValidatableValue<uint?>                      m_FilteredEventsCount = new ValidatableValue<uint?>();
		private readonly ValidatableValue<string>                     m_CurrentFilterName = new ValidatableValue<string>();
		private readonly ValidatableValue<DateTime?>                  m_FromTime = new ValidatableValue<DateTime?>();
		private readonly ValidatableValue<DateTime?>                  m_ToTime = new ValidatableValue<DateTime?>();
        private readonly DispatcherEditableValue<IEventInfoFilter>     m_CurrentFilter = new DispatcherEditableValue<IEventInfoFilter>();
        private readonly DispatcherEditableValue<string>               m_Filter = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<bool?>                m_IsFallbackFilterPresents = new DispatcherEditableValue<bool?>();
		/// <summary>
		/// Always assign through this property, not the field, so that IsFallbackFilterPresents
		/// stays in step with whether a snapshot exists.
		/// </summary>
		private IEventInfoFilterData FallBackFilter
		{
			get
			{
				return m_FallBackFilter;
			}
			set
			{
				m_FallBackFilter = value;
				m_IsFallbackFilterPresents.Value = value != null;
			}
		}
		/// <summary>
		/// Set when SaveFallbackFilter could not capture the current filter because the filter name
		/// or the filter list was not loaded yet. UpdateCurrentFilter completes the capture once a
		/// matching filter appears.
		/// </summary>
		private bool m_NeedSaveFallBackFilter;
		private IEventInfoFilterData m_FallBackFilter;
		#endregion

		/// <summary>
		/// Catel throws on any null dependency before any field is assigned. Init subscribes this
		/// instance to the journal manager's events, so Dispose must be called to release it.
		/// </summary>
		public EventsJournalManager(IGkEventsJournalManager        GkEventsJournalManager,
									IEventInfoFilterFactory EventInfoFilterFactory,
									IEventInfoFactory       EventInfoFactory,
									IJsonParser             JsonParser,
									IDispatcherService      DispatcherService,
									CoreCli.Log.ILog               Log)
		{
			Catel.Argument.IsNotNull("JsonParser",	JsonParser);
			Catel.Argument.IsNotNull("GkEventsJournalManager",	GkEventsJournalManager);
			Catel.Argument.IsNotNull("EventInfoFactory", EventInfoFactory);
			Catel.Argument.IsNotNull("EventInfoFilterFactory", EventInfoFilterFactory);
			Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull("Log", Log);
		
			m_GkEventsJournalManager	= GkEventsJournalManager;
			m_EventInfoFactory			= EventInfoFactory;
			m_JsonParser				= JsonParser;
			m_DispatcherService			= DispatcherService;
			m_EventInfoFilterFactory	= EventInfoFilterFactory;
			m_Log						= Log;
			
			Init();
		}

		private void Init()
		{
			m_GkEventsJournalManager.JournalFiltersRecieved		+= GkSalesReportManagerOnEventFiltersRecieved;
			m_GkEventsJournalManager.JournalPageRecieved		+= GkSalesReportManagerOnEventHistoryPageRecieved;
			m_GkEventsJournalManager.JournalFiltersChanged		+= GkSalesReportManagerOnEventFiltersChanged;
			m_GkEventsJournalManager.JournalChanged				+= GkSalesReportManagerOnEventHistoryChanged;
		}

		/// <summary>
		/// Returns InvalidArg when no snapshot is held. The snapshot is dropped even if applying it
		/// fails, because ApplyFilter does not reset it when passed the fallback itself.
		/// </summary>
		public CoreCli.Result ApplyFallbackFilter()
		{
			if (FallBackFilter == null)
			{
				return (CoreCli.Result) CoreCli.ResCode.InvalidArg;
			}

			var result = ApplyFilter(FallBackFilter);

			ResetFallbackFilter();
			return result;
		}

		/// <summary>
		/// IsFiltersUpdating stays true after a successful request until
		/// GkSalesReportManagerOnEventFiltersRecieved clears it.
		/// </summary>
		public CoreCli.Result RefreshAvailAbleFilters()
		{
			m_IsFiltersUpdating.Value = true;

			var result = m_GkEventsJournalManager.UpdateFilters();

			if (!result)
			{
				m_IsFiltersUpdating.Value = false;
			}

			return result;
		}

		/// <summary>
		/// IsJournalUpdating stays true after a successful request until the page handler clears
		/// it.
		/// </summary>
		public CoreCli.Result RefreshEvents()
		{
			m_IsJournalUpdating.Value = true;

			var result = m_GkEventsJournalManager.UpdateEvents(0, 0);

			if (!result)
			{
				m_IsJournalUpdating.Value = false;
			}

			return result;
		}

		/// <summary>
		/// A successful apply of any filter other than the held snapshot discards the snapshot.
		/// Applying the snapshot itself leaves it in place.
		/// </summary>
		public CoreCli.Result ApplyFilter(IEventInfoFilterData Filter)
		{
			var result = ApplyFilterInternal(Filter);
			if (result && !ReferenceEquals(Filter, FallBackFilter))
			{
				ResetFallbackFilter();
			}

			return result;
		}

		/// <summary>
		/// The snapshot is taken before the apply and is kept whether the apply succeeds or fails.
		/// </summary>
		public CoreCli.Result ApplyFilterSaveFallBack(IEventInfoFilterData Filter)
		{
			SaveFallbackFilter();

			return ApplyFilterInternal(Filter);
		}

		private CoreCli.Result ApplyFilterInternal(IEventInfoFilterData Filter)
		{
			if (Filter == null)
			{
				return (CoreCli.Result) CoreCli.ResCode.InvalidArg;
			}

			return m_GkEventsJournalManager.ApplyFilter(Filter);
		}

		/// <summary>
		/// Only stores the text locally and does not contact the journal manager. A null argument
		/// is rejected, but an empty string is accepted.
		/// </summary>
		public CoreCli.Result SetFilter(string Filter)
		{
			if (Filter == null)
			{
				return (CoreCli.Result) CoreCli.ResCode.InvalidArg;
			}

			m_Filter.Value = Filter;

			return (CoreCli.Result) CoreCli.ResCode.Ok;
		}

		public CoreCli.Result RemoveFilter(string Name)
		{
			return m_GkEventsJournalManager.RemoveFilter(Name);
		}

		/// <summary>
		/// The fallback snapshot is dropped only when the clear succeeds.
		/// </summary>
		public CoreCli.Result ClearFilter()
		{
			var result = (m_GkEventsJournalManager.ClearFilter());
			
			if(result)
			{
				ResetFallbackFilter();
			}

			return result;
		}

		/// <summary>
		/// Unlike ClearFilter, this keeps the captured snapshot so that ApplyFallbackFilter can
		/// bring it back.
		/// </summary>
		public CoreCli.Result ClearFilterSaveFallBack()
		{
			SaveFallbackFilter();
			return m_GkEventsJournalManager.ClearFilter();
		}

		/// <summary>
		/// Each bound is converted to an OLE Automation date, a double in days, so noon maps to a
		/// value with a fractional part of .5. A null bound is passed on as null.
		/// </summary>
		public CoreCli.Result SetTimeRange(DateTime? From, DateTime? To)
		{
			double? fromDate = From != null
							   ? From.Value.ToOADate()
							   : (double?) null;
			
			double? toDate = To != null
							   ? To.Value.ToOADate()
							   : (double?) null;

			return m_GkEventsJournalManager.SetTimeRange(fromDate, toDate);
		}

		/// <summary>
		/// When the filter name or the filter list is missing, this starts the matching refresh and
		/// marks the save as pending. It then still captures whatever current filter is known now,
		/// which may be null until UpdateCurrentFilter fills it.
		/// </summary>
		private void SaveFallbackFilter()
		{
			if (m_CurrentFilterName.Value == null)
			{
				RefreshEvents();
				m_NeedSaveFallBackFilter = true;
			}

			if (Filters.Count == 0)
			{
				RefreshAvailAbleFilters();
				m_NeedSaveFallBackFilter = true;
			}

			var curFilter = m_CurrentFilter.GetVal();
			FallBackFilter = curFilter != null
							 ? curFilter.ToData()
							 : null;
		}

		private void ResetFallbackFilter()
		{
			m_NeedSaveFallBackFilter = false;
			FallBackFilter = null;
		}

		/// <summary>
		/// Rebuilds Items from scratch by reading indexes 0 to count minus 1. A count of zero
		/// leaves the list empty. It is called through the dispatcher from the page handler.
		/// </summary>
		private void GetEvents()
		{
			Items.Clear();

			uint evcount = m_GkEventsJournalManager.GetEventsCount();
			for (uint i = 0; i < evcount; ++i)
			{
				var ev = m_GkEventsJournalManager.GetEventInfo(i);
				Items.Add(m_EventInfoFactory.Create(ev, m_JsonParser));
			}
		}

		/// <summary>
		/// Added holds names, so each new filter is built from the info looked up by that name.
		/// Removed filters are disposed before they are taken out of the collection, and updated
		/// filters are refreshed by their own name.
		/// </summary>
		private void UpdateFilters(IEnumerable<string> Added, IEnumerable<IEventInfoFilter> Removed, IEnumerable<IEventInfoFilter> Updated)
		{
			Filters.AddRange(Added.Select(t => m_EventInfoFilterFactory.Create(m_GkEventsJournalManager.GetFilterInfo(t))));

			foreach (var filter in Removed)
			{
				filter.Dispose();
				Filters.Remove(filter);
			}

			foreach (var filter in Updated)
			{
				filter.Update(m_GkEventsJournalManager.GetFilterInfo(filter.Name.GetVal()));
			}
		}

		/// <summary>
		/// The name, counts and times are copied first so that UpdateCurrentFilter matches against
		/// the new name. The updating flag is cleared last, after subscribers have been notified.
		/// </summary>
		private void GkSalesReportManagerOnEventHistoryPageRecieved(object Sender, EventArgs Args)
		{
			m_Log.Debug("GkSalesReportManagerOnEventHistoryPageRecieved");

			m_GkEventsJournalManager.GetCurrentFilterName(m_CurrentFilterName);
			m_GkEventsJournalManager.GetFilteredEventsCount(m_FilteredEventsCount);
			m_GkEventsJournalManager.GetTotalEventsCount(m_TotalEventsCount);
			m_GkEventsJournalManager.GetCurrentFromTime(m_FromTime);
			m_GkEventsJournalManager.GetCurrentToTime(m_ToTime);
			m_DispatcherService.Invoke(GetEvents);
			UpdateCurrentFilter();
			EventHistoryPageRecieved(this, Args);
			m_IsJournalUpdating.Value = false;
		}

		/// <summary>
		/// Matches by name, and the value is null when no loaded filter has the current name. The
		/// pending fallback save is consumed only on a match, so it carries over to later replies
		/// until then.
		/// </summary>
		private void UpdateCurrentFilter()
		{
			m_CurrentFilter.Value = Filters.FirstOrDefault(t => t.Name.GetVal() == m_CurrentFilterName.GetVal());

			if (m_NeedSaveFallBackFilter && m_CurrentFilter.Value != null)
			{
				m_NeedSaveFallBackFilter = false;
				FallBackFilter = m_CurrentFilter.Value.ToData();
			}
		}

		private void GkSalesReportManagerOnEventFiltersRecieved(object Sender, EventArgs Args)
		{
			m_Log.Debug("GkSalesReportManagerOnEventFiltersRecieved");

			// Collects the names at indexes 0 to count minus 1, which are then compared by name
			// with the filters already held and split into the three groups UpdateFilters takes.
			var countt = m_GkEventsJournalManager.GetFiltersCount();
			var availableFilters = new List<string>();
			for (uint i = 0; i < countt; ++i)
			{
				availableFilters.Add(m_GkEventsJournalManager.GetFilterInfo(i).GetName());
			}

			var add = DiffResolver.Added(Filters, availableFilters, t => t.Name.GetVal(), null, null);
			var rm = DiffResolver.Removed(Filters, availableFilters, t => t.Name.GetVal(), null, null);
			var up = DiffResolver.Updated(Filters, availableFilters, t => t.Name.GetVal(), null, null);

			// The collection changes run through the dispatcher. UpdateCurrentFilter then searches
			// the updated Filters.
			m_DispatcherService.Invoke(() => UpdateFilters(add, rm, up));
			UpdateCurrentFilter();
			EventFiltersRecieved(this, Args);
			m_IsFiltersUpdating.Value = false;
		}

		/// <summary>
		/// Subscribers are notified first, and then a fresh page is requested. IsJournalUpdating
		/// stays true until that page arrives.
		/// </summary>
		private void GkSalesReportManagerOnEventHistoryChanged(object Sender, EventArgs Args)
		{
			m_Log.Debug("GkSalesReportManagerOnEventHistoryChanged");

			EventHistoryChanged(this, Args);
			RefreshEvents();
		}

		/// <summary>
		/// Same order as the journal change handler: notify, then request the filter list again.
		/// </summary>
		private void GkSalesReportManagerOnEventFiltersChanged(object Sender, EventArgs Args)
		{
			m_Log.Debug("GkSalesReportManagerOnEventFiltersChanged");

			EventFiltersChanged(this, Args);
			RefreshAvailAbleFilters();
		}

		/// <summary>
		/// Detaches the same four handlers that Init attached and disposes every filter. The
		/// Filters collection itself is not emptied.
		/// </summary>
		public void Dispose()
		{
			m_GkEventsJournalManager.JournalFiltersRecieved		-= GkSalesReportManagerOnEventFiltersRecieved;
			m_GkEventsJournalManager.JournalPageRecieved		-= GkSalesReportManagerOnEventHistoryPageRecieved;
			m_GkEventsJournalManager.JournalFiltersChanged		-= GkSalesReportManagerOnEventFiltersChanged;
			m_GkEventsJournalManager.JournalChanged				-= GkSalesReportManagerOnEventHistoryChanged;
			Filters.ForEach(t => t.Dispose());
		}

		/// <summary>
		/// Returns a new blank instance on every call, not tied to any stored filter.
		/// </summary>
		public IEventInfoFilterDataConfigurable GetEmptyConfigurableFilterData()
		{
			return new EventInfoFilterData();
		}

		public IValue<uint?> TotalEventsCount
		{
			get
			{
				return m_TotalEventsCount;
			}
		}
		public IValue<uint?> FilteredEventsCount
		{
			get
			{
				return m_FilteredEventsCount;
			}
		}

		public IValue<string> CurrentFilterName
		{
			get
			{
				return m_CurrentFilterName;
			}
		}

		public IValue<DateTime?> FromTime
		{
			get
			{
				return m_FromTime;
			}
		}
		public IValue<DateTime?> ToTime
		{
			get
			{
				return m_ToTime;
			}
		}

		public ObservableCollection<IEventInfo> Items
		{
			get
			{
				return m_Events;
			}
		}

		public ObservableCollection<IEventInfoFilter> Filters
		{
			get
			{
				return m_Filters;
			}
		}

		public IValue<IEventInfoFilter> CurrentFilter
		{
			get
			{
				return m_CurrentFilter;
			}
		}

		public IValue<bool?> IsFiltersUpdating
		{
			get
			{
				return m_IsFiltersUpdating;
			}
		}
		public IValue<bool?> IsJournalUpdating
		{
			get
			{
				return m_IsJournalUpdating;
			}
		}

		public IValue<string> Filter
		{
			get
			{
				return m_Filter;
			}
		}

		public IValue<bool?> IsFallbackFilterPresents
		{
			get
			{
				return m_IsFallbackFilterPresents;
			}
		}

		/// <summary>
		/// Each event starts with an empty delegate, so the handlers can raise it without a null
		/// check even when nothing is subscribed.
		/// </summary>
		public event EventHandler<EventArgs> EventHistoryChanged = delegate
																   { };

		public event EventHandler<EventArgs> EventHistoryPageRecieved = delegate
																  { };

		public event EventHandler<EventArgs> EventFiltersChanged = delegate
																	{ };

		public event EventHandler<EventArgs> EventFiltersRecieved = delegate
																   { };

		private readonly IGkEventsJournalManager    m_GkEventsJournalManager;
		private readonly IEventInfoFilterFactory    m_EventInfoFilterFactory;
		private readonly IEventInfoFactory           m_EventInfoFactory;
		private readonly IJsonParser                m_JsonParser;
		private readonly IDispatcherService         m_DispatcherService;
		private readonly CoreCli.Log.ILog                  m_Log;
	}
}
