/*
 * Internal contract for building a sourcers tree item for a sourcer, given its parent item.
 */
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewLib.Models.LogViewManager.SourcersTree
{
    internal interface ISourcersTreeItemFactory
    {
        SourcersTreeItem Create(ISourcer Sourcer, ISourcersTreeItem Parent);
    }
}
