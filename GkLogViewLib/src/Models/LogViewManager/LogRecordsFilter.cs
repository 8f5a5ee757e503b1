/*
 * Decides whether a log record is shown and counts the outcome per sourcer. Sourcers registered by
 * AddSourcer are keyed by supplier and sourcer id. Each record is checked against its sourcer's
 * level switches, then the shared date range, then an optional per-sourcer message pattern,
 * stopping at the first failure. Every checked record reports pass or fail to its FilterData, and
 * ResetCounters clears these results for all sourcers.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    // Класс не lock-free!
    internal class LogRecordsFilter : ILogRecordFilter, IFilterDataStorage
    {
        /// <summary>
        /// Holds per-sourcer level settings and pass/fail results, filled by AddSourcer.
        /// </summary>
        private readonly Dictionary<SourcerKey, FilterData> m_LocalSourcers;
        /// <summary>
        /// Holds message patterns per sourcer; a sourcer with no entry has no text filter.
        /// </summary>
        private readonly Dictionary<SourcerKey, IMessageTextFilter> m_FiltersIndex;
        /// <summary>
        /// Both bounds are optional and shared by all sourcers; null leaves that side open.
        /// </summary>
        private DateTime? m_From;
        private DateTime? m_To;

        public LogRecordsFilter()
        {
            m_LocalSourcers = new Dictionary<SourcerKey, FilterData>();
            m_FiltersIndex = new Dictionary<SourcerKey, IMessageTextFilter>();
        }

        IFilterData IFilterDataStorage.FindFilterData(Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId)
        {
            return FindFilterData(LogSupplierId, SourcerId);
        }

        public IEnumerable<IFilterData> GetFilterData()
        {
            return m_LocalSourcers.Values;
        }

        void IFilterDataStorage.ResetCounters()
        {
            foreach (var Data in m_LocalSourcers.Values)
            {
                Data.ResetResult();
            }
        }

        public bool IsLogRecordOk(ILogRecord Record)
        {
            if (Record == null)
            {
                return false;
            }
            // Records from sourcers that were never added, or whose FilterData holds no sourcer,
            // pass without touching any counter.
            var FilterData = FindFilterData(Record.LogSupplierId, Record.Sourcer.Id);
            if (FilterData == null)
            {
                return true;
            }
            var Sourcer = FilterData.Sourcer;
            if (Sourcer == null)
            {
                return true;
            }

            // The order is level, then date, then message text. The regex match runs only for
            // records that passed the first two, and each failure is counted once before
            // returning.
            if (!SourcersFilterPassed(Record, Sourcer))
            {
                FilterData.CheckResult(false);
                return false;
            }
            if (!DateFilterPassed(Record))
            {
                FilterData.CheckResult(false);
                return false;
            }
            var MessageFilter = FindMessageTextFilter(new SourcerKey(Record));
            if (!MessageFilterPassed(Record, MessageFilter))
            {
                FilterData.CheckResult(false);
                return false;
            }
            FilterData.CheckResult(true);
            return true;
        }

        public void AddSourcer(ISourcer Sourcer)
        {
            // Indexer assignment replaces any existing entry for the same key, which also discards
            // that sourcer's counted results.
            m_LocalSourcers[new SourcerKey(Sourcer)] = new FilterData(Sourcer);
        }

        public void ClearSourcers()
        {
            m_LocalSourcers.Clear();
        }

        public void SetDateFilter(DateTime? From, DateTime? To)
        {
            m_From = From;
            m_To = To;
        }

        public void SetMessageFilter(ISourcer Sourcer, string Pattern)
        {
            if (Sourcer == null)
            {
                return;
            }
            var Key = new SourcerKey(Sourcer);
            var Filter = FindMessageTextFilter(Key);
            if (Filter == null)
            {
                // A new filter starts enabled. An existing one keeps its enabled state and only
                // gets the new pattern.
                Filter = new MessageTextFilter(Sourcer, Pattern, true);
                m_FiltersIndex.Add(Key, Filter);
            }
            else
            {
                Filter.SetPattern(Pattern);
            }
        }

        public void RemoveMessageFilter(ISourcer Sourcer)
        {
            if (Sourcer == null)
            {
                return;
            }
            var Key = new SourcerKey(Sourcer);
            var Filter = FindMessageTextFilter(Key);
            if (Filter == null)
            {
                return;
            }
            m_FiltersIndex.Remove(Key);
        }

        public void ClearMessageFilters()
        {
            m_FiltersIndex.Clear();
        }

        private FilterData FindFilterData(Id<CLogSupplier> LogSupplierId, Id<CSourcer> SourcerId)
        {
            FilterData Data;
            bool Result;
            var Key = new SourcerKey(LogSupplierId, SourcerId);
            // Locks the dictionary for the lookup only; the FilterData that is found is used
            // outside the lock.
            lock (m_LocalSourcers)
            {
                Result = (m_LocalSourcers.TryGetValue(Key, out Data));
            }
            if (Result == false)
            {
                return null;
            }
            return Data;
        }

        private IMessageTextFilter FindMessageTextFilter(SourcerKey Key)
        {
            IMessageTextFilter Filter;
            if (!m_FiltersIndex.TryGetValue(Key, out Filter))
            {
                return null;
            }
            return Filter;
        }

        /// <summary>
        /// Bounds are inclusive: with From at 10:00, a record at exactly 10:00 passes and one at
        /// 09:59 fails.
        /// </summary>
        private bool DateFilterPassed(ILogRecord Record)
        {
            if (m_From.HasValue)
            {
                if (Record.Time < m_From)
                {
                    return false;
                }
            }
            if (m_To.HasValue)
            {
                if (Record.Time > m_To)
                {
                    return false;
                }
            }
            return true;
        }

        private bool SourcersFilterPassed(ILogRecord Record, ISourcer Sourcer)
        {
            // Each known level maps to its sourcer's show switch. LL_NONE is always hidden, and
            // any level not listed here is always shown.
            switch (Record.Level)
            {
                case TLogLevel.LL_FATAL:
                    return Sourcer.ShowFatal.Value;
                case TLogLevel.LL_ERROR:
                    return Sourcer.ShowError.Value;
                case TLogLevel.LL_WARNING:
                    return Sourcer.ShowWarning.Value;
                case TLogLevel.LL_INFO:
                    return Sourcer.ShowInfo.Value;
                case TLogLevel.LL_TRACE:
                    return Sourcer.ShowTrace.Value;
                case TLogLevel.LL_DEBUG:
                    return Sourcer.ShowDebug.Value;
                case TLogLevel.LL_NONE:
                    return false;
                default:
                    return true;
            }
        }

        private bool MessageFilterPassed(ILogRecord Record, IMessageTextFilter Filter)
        {
            if (Record == null)
            {
                return false;
            }
            if (Filter == null)
            {
                return true;
            }
            // A disabled filter, or one whose pattern failed to compile so that Regex is null,
            // lets every record through.
            if (!Filter.IsEnabled.Value)
            {
                return true;
            }
            if (Filter.Regex == null)
            {
                return true;
            }
            return Filter.Regex.IsMatch(Record.Message);
        }
    }
}
