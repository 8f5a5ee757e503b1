using System.Runtime.CompilerServices;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Default comparer class for references.
	/// </summary>
	/// <typeparam name="T">The reference type to compare.</typeparam>
	public class ReferenceEqualityComparer<T> : CustomEqualityComparer<T>
	{
		/// <summary>
		/// Default constructor using <see cref="EqualsDefault"/> for comparison.
		/// </summary>
		public ReferenceEqualityComparer()
			: base(EqualsDefault, GetHashCodeDefault) { ;}

		/// <summary>
		/// Static method for default hashing.
		/// </summary>
		/// <param name="X">The value to hash.</param>
		/// <returns>A hash of the value.</returns>
		private static int GetHashCodeDefault(T X)
		{
			return RuntimeHelpers.GetHashCode(X);
		}

		/// <summary>
		/// Static method for default equating.
		/// </summary>
		/// <param name="X">The first value.</param>
		/// <param name="Y">The second value.</param>
		/// <returns>True if the references are the same; otherwise false.</returns>
		private static bool EqualsDefault(T X, T Y)
		{
			return object.ReferenceEquals(X, Y);
		}
	}
}
