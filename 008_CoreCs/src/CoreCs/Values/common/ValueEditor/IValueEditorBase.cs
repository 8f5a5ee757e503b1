using CoreCs.Values.common.Value;

namespace CoreCs.Values.common.ValueEditor
{
	// The untyped side of IValueEditor<T>, what editor controls bind to (CanEdit, and Value by name).
	public interface IValueEditor : ICanEditable
	{
	}
}
