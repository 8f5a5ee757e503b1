using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Default comparer class for <see cref="IComparable{T}"/>.
	/// </summary>
	/// <typeparam name="T">The type to compare.</typeparam>
	public class ComparableTComparer<T> : CustomComparer<T>
		where T : IComparable<T>
	{
		/// <summary>
		/// Default constructor using <see cref="CompareDefault"/> for comparison.
		/// </summary>
		public ComparableTComparer()
			: base(CompareDefault)
		{ ;}

		private static int CompareDefault(T X, T Y)
		{
			return X.CompareTo(Y);
		}
	}
}
