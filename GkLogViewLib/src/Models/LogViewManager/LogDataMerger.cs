/*
 * Merges a batch of new records into an existing observable collection one record at a time. Each
 * record goes in at the position found by a binary search over the collection, so the collection
 * keeps its order. A null collection or a null batch makes the whole merge do nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewLib.Models.DataSource;

namespace GkLogViewLib.Models.LogViewManager
{
    public class LogDataMerger : ILogDataMerger
    {
        public void Merge(ObservableCollection<IRecord> Records, IList<IRecord> NewLogRecords)
        {
            if(Records == null)
            {
                return;
            }
            if(NewLogRecords == null)
            {
                return;
            }

            for (var index = 0; index < NewLogRecords.Count; index++)
            {
                Insert(Records, NewLogRecords[index]);
            }
        }

        private void Insert(ObservableCollection<IRecord> Records, IRecord NewLogRecord)
        {
            // An empty collection skips the search, and the first record goes in at index 0.
            if(Records.Count == 0)
            {
                Records.Insert(0, NewLogRecord);
                return;
            }

            // An exception from either the search or the insert is caught here. That one record is
            // not added, and Merge's loop carries on with the next one.
            try
            {
                var index = IndexToInsert(Records, NewLogRecord);
                Records.Insert(index, NewLogRecord);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The key selector returns the record itself, so the search compares records directly. The
        /// result is cast to int for ObservableCollection.Insert.
        /// </summary>
        private int IndexToInsert(ObservableCollection<IRecord> Records, IRecord NewLogRecord)
        {
            return (int)
                LogRecordsBinarySearch.FindFirstValidIndex(
                    Records,
                    Record => Record,
                    NewLogRecord);
        }
    }
}
