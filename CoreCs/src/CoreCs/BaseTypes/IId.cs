/*
 * Declares contracts for identifiers that report validity and a raw unsigned value, and for
 * objects exposing a typed Id<TId>.
 */
namespace CoreCs.BaseTypes
{
	public interface IId
	{
		#region PROPERTIES

		bool IsValid {
			get;
		}

		#endregion // PROPERTIES

		#region METHODS

		uint GetValue();

		#endregion // METHODS
	}

	public interface IIdentifiable<TId>
		where TId : struct
	{
		#region PROPERTIES

		Id<TId> Id {
			get;
		}

		#endregion // PROPERTIES
	}
}
