using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Helpers
{
    /// <summary>
    /// Value editor builder that can report the result of the edit to the status bar.
    /// </summary>
    public interface IGkValueEditorBuilder<TItem> :
        IValueEditorBuilderBase<IGkValueEditorBuilder<TItem>, TItem>,
        IGkValueEditorBuilderCore<TItem, IGkValueEditorBuilder<TItem>>
    {
    }

    /// <summary>
    /// Value editor builder whose setter takes TParam converted from the value; reports the result to the status bar.
    /// </summary>
    public interface IGkValueEditorBuilder<TItem, TParam> :
        IValueEditorBuilderBase<IGkValueEditorBuilder<TItem, TParam>, TItem, TParam>,
        IGkValueEditorBuilderCore<TItem, IGkValueEditorBuilder<TItem, TParam>>
    {
    }
}
