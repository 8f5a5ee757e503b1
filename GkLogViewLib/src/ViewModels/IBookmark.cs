/*
 * Numbered bookmark holding an observable log record, which SetValue replaces.
 */
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
    public interface IBookmark
    {
        uint Number { get; }
        IValue<IRecord> LogRecord { get; }

        void SetValue(IRecord LogRecord);
    }
}
