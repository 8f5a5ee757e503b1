/*
 * Contract for session view settings kept at a settable path: Load reads them back, and Save
 * writes highlights, text filters and an optional date range with its date filter flag.
 */
using System;
using System.Collections.Generic;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public interface ISessionSettingsStorage
    {
        SessionSettings Session { get; }
        bool IsSessionLoaded { get; }

        void SetStoragePath(string StoragePath);
        SessionSettings Load();
        void Save(IList<HighlightSetings> Highlights, List<MessageTextFilterSettings> MessageTextFilters, DateTime? BeginDate, DateTime? EndDate, bool FilterByDate);
    }
}
