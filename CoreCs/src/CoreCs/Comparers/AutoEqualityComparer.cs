using System;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Object comparer that tries <see cref="IEquatable{T}.Equals(T)"/> or
	/// <see cref="CompareHelper.EqualsDefault"/> to determine equality.
	/// </summary>
	/// <typeparam name="T">The type to compare.</typeparam>
	public class AutoEqualityComparer<T> : CustomEqualityComparer<T>
	{
		/// <summary>
		/// Default constructor using <see cref="AutoEqualityComparer{T}.EqualsDefault(T, T)"/> and
		/// <see cref="CompareHelper.GetHashCodeDefault"/> for comparison and hashing, respectively.
		/// </summary>
		public AutoEqualityComparer()
			: this(CompareHelper.GetHashCodeDefault) { ;}

		/// <summary>
		/// Full constructor using <see cref="AutoEqualityComparer{T}.EqualsDefault(T, T)"/> for comparison
		/// and the specified object for hashing.
		/// </summary>
		/// <param name="GetHashCodeFunc">The object hash generation method.</param>
		public AutoEqualityComparer(Func<T, int> GetHashCodeFunc)
			: base(EqualsDefault, GetHashCodeFunc) { ;}

		private static bool EqualsDefault(T X, T Y)
		{
			if (typeof(IEquatable<T>).IsAssignableFrom(typeof(T)))
				return (X as IEquatable<T>).Equals(Y);
			else
				return CompareHelper.EqualsDefault(X, Y);
		}
	}
}
