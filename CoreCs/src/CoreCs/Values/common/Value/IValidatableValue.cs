/*
 * Combines a value with editing and validation, declaring its own CanView flag.
 */
namespace CoreCs.Values.common.Value
{
	public interface IValidatableValue<out T> : IValue<T>, ICanEditable, IValidatable
	{
		bool CanView
		{
			get;
		}
	}
}
