/*
 * Creates a tree node for one sourcer attached to the given parent and returns the concrete
 * SourcersTreeItem type.
 */
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTree;

namespace GkLogViewLib.Models.LogViewManager.SourcersTree
{
    internal class SourcersTreeItemFactory : ISourcersTreeItemFactory
    {
        public SourcersTreeItem Create(ISourcer Sourcer, ISourcersTreeItem Parent)
        {
            var Item = new SourcersTreeItem(Sourcer, Parent);
            return Item;
        }
    }
}
