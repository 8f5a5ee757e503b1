using CoreCs.Values.common.Value;

namespace CoreCs.Values.common.ValueEditor
{
	// The untyped side of IValueEditor<T>, what editor controls bind to (CanEdit, Value by name, fallback).
	public interface IValueEditor : ICanEditable, ICanFallback
	{
	}
}
