using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Comparer class that can compare nullable values.
	/// </summary>
	/// <typeparam name="T">The value type on which to operate.</typeparam>
	public class NullableComparableComparer<T> : CustomComparer<T?>
		where T : struct, IComparable
	{
		/// <summary>
		/// Default constructor using <see cref="CompareDefault"/> for comparison.
		/// </summary>
		public NullableComparableComparer()
			: base(CompareDefault)
		{ ;}

		private static int CompareDefault(T? X, T? Y)
		{
			return X.GetValueOrDefault().CompareTo(Y.GetValueOrDefault());
		}
	}
}
