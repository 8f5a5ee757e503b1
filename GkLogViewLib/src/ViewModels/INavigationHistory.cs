/*
 * Back and forward history over log records, with SetCurrent taking a new position and CanBack and
 * CanForward given as observable flags.
 */
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
    public interface INavigationHistory
    {
        IRecord Back();
        IRecord Forward();
        IRecord Current();
        bool SetCurrent(IRecord LogRecord);

        IValue<bool> CanBack { get; }
        IValue<bool> CanForward { get; }
    }
}
