/*
 * Declares an internal log-record filter contract, extending IFilterDataStorage, with operations
 * to register sourcers, set a date range and per-sourcer message patterns, and test records.
 */
using System;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewLib.Models.LogViewManager
{
    internal interface ILogRecordFilter : IFilterDataStorage
    {
        void AddSourcer(ISourcer Sourcer);
        bool IsLogRecordOk(ILogRecord Record);
        void ClearSourcers();

        void SetDateFilter(DateTime? From, DateTime? To);

        /// <summary>
        /// Patterns are set per sourcer; each one can be removed singly or cleared together.
        /// </summary>
        void SetMessageFilter(ISourcer Sourcer, string Pattern);
        void RemoveMessageFilter(ISourcer Sourcer);
        void ClearMessageFilters();
    }
}
