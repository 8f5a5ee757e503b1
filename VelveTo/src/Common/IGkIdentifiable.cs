/*
 * Extends IGkItem with GetId, which returns an Id<TId> where TId must be a value type.
 */
namespace VelveTo.Common
{
	using CoreCs.BaseTypes;

	public interface IGkIdentifiable<TId> : 
		IGkItem
		where TId : struct
	{
		Id<TId> GetId();
	};
}
