using CoreCs.Builders;
using CoreCs.Values.common.ValueEditor;

namespace LibCommonCs.Values.ValueEditor.factories
{
	// Fluent builders of value editors: options chained through IValueEditorBuilderCore, then Build().
	public interface IValueEditorBuilderBase<T, TItem> : IValueEditorBuilderCore<TItem, T>, IBuilder<T, IValueEditor<TItem>>
		where T : IValueEditorBuilderBase<T, TItem>
	{
	}

	// The editor's value is TItem; the setter takes TParam, converted from it.
	public interface IValueEditorBuilderBase<T, TItem, TParam> : IValueEditorBuilderBase<T, TItem>
		where T : IValueEditorBuilderBase<T, TItem, TParam>
	{
	}

	public interface IValueEditorBuilder<TParam> : IValueEditorBuilderBase<IValueEditorBuilder<TParam>, TParam>
	{
	}

	public interface IValueEditorBuilder<TParam, TItem> : IValueEditorBuilderBase<IValueEditorBuilder<TParam, TItem>, TParam, TItem>
	{
	}
}

namespace CoreCs.Values.common.ValueEditor
{
	// What every value editor factory shares: the executor factories, dispatcher and log it is made with.
	public interface IValueEditorFactoryBase
	{
	}
}
