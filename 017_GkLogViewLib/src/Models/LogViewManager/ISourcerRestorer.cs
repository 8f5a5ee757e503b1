using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public interface ISourcerRestorer
    {
        void Restore(ISourcer Sourcer);
    }
}
