using CoreCs.Collections;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Helpers
{
    /// <summary>
    /// Items collection view builder that can report the result of the selection to the status bar.
    /// </summary>
    public interface IGkItemsCollectionViewBuilder<TItem, TParam> :
        IItemsCollectionViewBuilderBase<IGkItemsCollectionViewBuilder<TItem, TParam>, TItem, TParam>,
        IGkValueEditorBuilderCore<TParam, IGkItemsCollectionViewBuilder<TItem, TParam>>
    {
    }
}
