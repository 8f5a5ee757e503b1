/*
 * Specializes CustomComparer for nullable values of a value type T.
 */
namespace CoreCs.Comparers
{
	public class CustomNullableComparer<T> : CustomComparer<T?>
		where T : struct
	{
	}
}
