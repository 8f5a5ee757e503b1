using System;
using CoreCs.Values.common.Value;

namespace CoreCs.Comparers
{
	/// <summary>
	/// Class for comparing values from <see cref="IValue{T}"/> instances.
	/// </summary>
	/// <typeparam name="T">The value type which gets wrapped by <see cref="IValue{T}"/>.</typeparam>
	public class ValueComparer<T> : CustomEqualityComparer<IValue<T>>
	{
		/// <summary>
		/// Backing comparer for values.
		/// </summary>
		private static readonly CustomEqualityComparer<T> m_Comparer = new CustomEqualityComparer<T>();

		/// <summary>
		/// Default constructor using <see cref="EqualsDefault"/> and <see cref="GetHashCodeDefault"/>
		/// for comparison and hashing, respectively.
		/// </summary>
		public ValueComparer()
			: base(EqualsDefault, GetHashCodeDefault) { ;}

		/// <summary>
		/// Static method for default hashing.
		/// </summary>
		/// <param name="X">The value to hash.</param>
		/// <returns>A hash of the value.</returns>
		private static int GetHashCodeDefault(IValue<T> X)
		{
			return m_Comparer.GetHashCode(X.Value);
		}

		/// <summary>
		/// Static method for default comparison.
		/// </summary>
		/// <param name="X">The first value.</param>
		/// <param name="Y">The second value.</param>
		/// <returns>True if <see cref="IValue{T}.Value"/> from the instances are considered equal.</returns>
		private static bool EqualsDefault(IValue<T> X, IValue<T> Y)
		{
			return m_Comparer.Equals(X.Value, Y.Value);
		}
	}
}
