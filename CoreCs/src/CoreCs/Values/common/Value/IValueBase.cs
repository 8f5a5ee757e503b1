namespace CoreCs.Values.common.Value
{
	// The untyped side of IValue<T>: listeners subscribe to its ValueChanged event by name.
	public interface IValue
	{
	}
}
