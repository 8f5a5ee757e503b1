/*
 * Bookmark slot whose number is fixed at construction. It holds an observable record value that
 * SetValue can reassign or clear with null.
 */
namespace GkLogViewLib.ViewModels 
{
    using CoreCs.Values.common.Value;

    using GkLogViewTypesLib.Models.LogViewManager;

    internal class Bookmark : IBookmark
    {
        private readonly EditableValue<IRecord> m_LogRecord = new EditableValue<IRecord>();

        public Bookmark(uint Number)
        {
            this.Number = Number;
        }

        public uint Number { get; private set; }

        public IValue<IRecord> LogRecord
        {
            get
            {
                return m_LogRecord;
            }
        }

        public void SetValue(IRecord LogRecord)
        {
            m_LogRecord.Value = LogRecord;
        }
    }
}
