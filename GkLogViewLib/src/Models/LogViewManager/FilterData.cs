/*
 * Tallies filter results for one sourcer, exposing both counts as read-only values while the
 * editable ones stay private. The counts only grow until ResetResult sets both back to zero.
 */
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public class FilterData : IFilterData
    {
        public FilterData(ISourcer Sourcer)
        {
            this.Sourcer = Sourcer;
        }

        public ISourcer Sourcer { get; private set; }
        public IValue<long> TotalRecordsCount { get { return m_TotalRecordsCount; } }
        public IValue<long> VisibleRecordsCount { get { return m_VisibleRecordsCount; } }

        /// <summary>
        /// Example: calls with true, false, true leave the total at 3 and the visible count at 2,
        /// so visible never exceeds total.
        /// </summary>
        public void CheckResult(bool IsLogRecordPassed)
        {
            m_TotalRecordsCount.Value++;
            if (IsLogRecordPassed)
            {
                m_VisibleRecordsCount.Value++;
            }
        }

        /// <summary>
        /// Call this before filtering again; otherwise counts from the previous pass add up.
        /// </summary>
        public void ResetResult()
        {
            m_TotalRecordsCount.Value = 0;
            m_VisibleRecordsCount.Value = 0;
        }

        private readonly EditableValue<long> m_TotalRecordsCount = new EditableValue<long>();
        private readonly EditableValue<long> m_VisibleRecordsCount = new EditableValue<long>();
    }
}
