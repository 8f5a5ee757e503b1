using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Object comparer class to determine equality of nullable structures.
	/// </summary>
	/// <typeparam name="T">The type to compare, which must be a structure.</typeparam>
	public class CustomNullableEqualityComparer<T> : CustomEqualityComparer<T?>
		where T : struct
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CustomNullableEqualityComparer()
		{
		}
	}
}
