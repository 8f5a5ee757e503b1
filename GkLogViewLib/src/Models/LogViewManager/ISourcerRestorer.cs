/*
 * Contract for restoring the state of the sourcer passed in.
 */
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.Models.LogViewManager
{
    public partial interface ISourcerRestorer
    {
        void Restore(ISourcer Sourcer);
    }
}
