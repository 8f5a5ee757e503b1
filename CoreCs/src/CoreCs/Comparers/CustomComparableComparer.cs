using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Default comparer class for <see cref="IComparable"/>.
	/// </summary>
	/// <typeparam name="T">The type to compare.</typeparam>
	public class ComparableComparer<T> : CustomComparer<T>
		where T : IComparable
	{
		/// <summary>
		/// Default constructor using <see cref="CompareDefault"/> for comparison.
		/// </summary>
		public ComparableComparer()
			: base(CompareDefault)
		{ ;}

		private static int CompareDefault(T X, T Y)
		{
			return X.CompareTo(Y);
		}
	}
}
