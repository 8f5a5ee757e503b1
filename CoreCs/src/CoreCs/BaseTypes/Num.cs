/*
 * Num<T> wraps an int with an initialized flag, where T only tags the type. A value is valid only
 * when it was set through a constructor and is zero or more, so default instances and negative
 * numbers are both invalid. Zero is default(Num<T>) and therefore holds 0 but is not valid, while
 * Invalid holds -1. Equality, hashing and ToString treat every invalid value alike, but the
 * ordering operators compare raw numbers.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace CoreCs.BaseTypes
{
	[Serializable]
	public struct Num<T> : INum
	{
		#region VARIABLES

		private readonly int m_Value;

		private readonly bool m_Initialized;

		private static readonly Num<T> m_ZeroValue = default(Num<T>);
		private static readonly Num<T> m_InvalidValue = new Num<T>(-1);

		#endregion // VARIABLES

		#region METHODS

		/// <summary>
		/// The copy sets the flag even when the source was not, so new
		/// Num&lt;T&gt;(Num&lt;T&gt;.Zero).HasValue is true although Zero.HasValue is false.
		/// </summary>
		[DebuggerStepThrough]
		public Num(Num<T> Val) : this(Val.GetValue())
		{
		}

		public Num(int Value)
		{
			m_Value = Value;
			m_Initialized = true;
		}

		/// <summary>
		/// In an unchecked context, values above int.MaxValue wrap to negatives and the result is
		/// invalid: 3000000000 becomes -1294967296.
		/// </summary>
		public Num(uint Value)
		{
			m_Value = (int)Value;
			m_Initialized = true;
		}

		#endregion // METHODS

		#region PROPERTIES

		public static Num<T> Zero {
			get {
				return m_ZeroValue;
			}
		}

		public static Num<T> Invalid {
			get {
				return m_InvalidValue;
			}
		}

		public int Value {
			get {
				return m_Value;
			}
		}

		public bool HasValue {
			get {
				return CheckIsValid();
			}
		}

		#endregion // PROPERTIES

		#region FUNCTIONS

		/// <summary>
		/// A null or non-Num argument makes the cast throw, and the catch turns that into false.
		/// </summary>
		public override bool Equals(object Other)
		{
			try {
				return Equals((Num<T>)Other);
			}
			catch (Exception) {
				return false;
			}
		}

		/// <summary>
		/// Every invalid value hashes to -1, matching Equals, which treats all invalid values as
		/// equal.
		/// </summary>
		public override int GetHashCode()
		{
			return CheckIsValid() ? m_Value.GetHashCode() : -1;
		}

		public override string ToString()
		{
			return CheckIsValid() ? GetValue().ToString(CultureInfo.InvariantCulture) : "";
		}

		/// <summary>
		/// Two invalid values are equal whatever they store, so Zero (uninitialized 0) equals
		/// Invalid (-1); a valid and an invalid value never match.
		/// </summary>
		public bool Equals(Num<T> Other)
		{
			if (!CheckIsValid() && !Other.CheckIsValid())
				return true;
			if (CheckIsValid() && !Other.CheckIsValid())
				return false;
			if (!CheckIsValid() && Other.CheckIsValid())
				return false;
			if (m_Value != Other.m_Value)
				return false;
			return true;
		}

		public bool IsValid {
			get {
				return CheckIsValid();
			}
		}

		public bool CheckIsValid()
		{
			if (!m_Initialized)
				return false;
			return m_Value >= 0;
		}

		public int GetValue()
		{
			return m_Value;
		}

		#endregion // FUNCTIONS

		#region OPERATORS

		public static explicit operator int(Num<T> Num)
		{
			return Num.GetValue();
		}

		public static implicit operator bool(Num<T> Num)
		{
			return Num.CheckIsValid();
		}

		public static explicit operator Num<T>(int Value)
		{
			return new Num<T>(Value);
		}

		public static bool operator !(Num<T> Num)
		{
			return !Num.CheckIsValid();
		}

		public static bool operator ==(Num<T> Lhs, Num<T> Rhs)
		{
			return Lhs.Equals(Rhs);
		}

		public static bool operator !=(Num<T> Lhs, Num<T> Rhs)
		{
			return (Lhs == Rhs) ? false : true;
		}

		/// <summary>
		/// Stored numbers are compared even for invalid values, so Invalid (-1) is less than any
		/// valid value.
		/// </summary>
		public static bool operator <(Num<T> Lhs, Num<T> Rhs)
		{
			return Lhs.GetValue() < Rhs.GetValue();
		}

		public static bool operator >(Num<T> Lhs, Num<T> Rhs)
		{
			return Lhs.GetValue() > Rhs.GetValue();
		}

		#endregion // OPERATORS
	}
}
