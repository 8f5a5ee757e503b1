using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Comparer class that can compare nullable values.
	/// </summary>
	/// <typeparam name="T">The value type on which to operate.</typeparam>
	public class NullableComparableTComparer<T> : CustomComparer<System.Nullable<T>>
		where T : struct, IComparable<T>
	{
		/// <summary>
		/// Default constructor using <see cref="CompareDefault"/> for comparison.
		/// </summary>
		public NullableComparableTComparer()
			: base(CompareDefault)
		{ ;}

		private static int CompareDefault(T? X, T? Y)
		{
			return X.GetValueOrDefault().CompareTo(Y.GetValueOrDefault());
		}
	}
}
