using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Default comparer class for <see cref="IEquatable{T}"/>.
	/// </summary>
	/// <typeparam name="T">The type to compare.</typeparam>
	public class EquatableTEqualityComparer<T> : CustomEqualityComparer<T>
		where T : IEquatable<T>
	{
		/// <summary>
		/// Default constructor using <see cref="EqualsDefault"/> and <see cref="CompareHelper.GetHashCodeDefault"/>
		/// for comparison and hashing, respectively.
		/// </summary>
		public EquatableTEqualityComparer()
			: this(CompareHelper.GetHashCodeDefault) { ;}

		/// <summary>
		/// Full constructor using <see cref="EqualsDefault"/> for comparison and the specified object for hashing.
		/// </summary>
		/// <param name="GetHashCodeFunc">The object hash generation method.</param>
		public EquatableTEqualityComparer(Func<T, int> GetHashCodeFunc)
			: base(EqualsDefault, GetHashCodeFunc) { ;}
		/// <summary>
		/// Static method for default comparison.
		/// </summary>
		/// <param name="X">The first value.</param>
		/// <param name="Y">The second value.</param>
		/// <returns>True if values are equal.</returns>
		private static bool EqualsDefault(T X, T Y)
		{
			return X.Equals(Y);
		}
	}
}
