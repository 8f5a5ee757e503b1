/*
 * Specializes CustomComparer for nullable values of a value type T.
 */
namespace CoreCs.Comparers
{
	public class CustomNullableComparer<T> : CustomComparer<T?>
		where T : struct
	{
		/// <summary>
		/// CompareFunc compares two values; a null value comes before any value.
		/// </summary>
		public CustomNullableComparer(System.Func<T, T, int> CompareFunc)
			: base((X, Y) => X.HasValue && Y.HasValue ? CompareFunc(X.Value, Y.Value) : System.Nullable.Compare(X, Y))
		{
		}
	}
}
