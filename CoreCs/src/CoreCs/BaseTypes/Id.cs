/*
 * Id<T> wraps a uint as a typed identifier; T appears in no field, so it only makes ids of
 * different kinds distinct types. Zero is the invalid value: default(Id<T>) and Invalid both hold
 * 0, and IsValid, operator ! and the bool conversion all test against it. Equality, hashing and
 * ordering use only the raw value.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace CoreCs.BaseTypes
{
	[Serializable]
	public struct Id<T> : IId, IEquatable<Id<T>>
	{
		#region VARIABLES

		private readonly uint m_Value;

		private static readonly Id<T> m_InvalidValue = default(Id<T>);

		#endregion // VARIABLES

		#region PROPERTIES

		public static Id<T> Invalid {
			get {
				return m_InvalidValue;
			}
		}

		public bool IsValid {
			get {
				return CheckIsValid();
			}
		}

		public uint Value {
			get {
				return m_Value;
			}
		}

		#endregion // PROPERTIES

		#region METHODS

		[DebuggerStepThrough]
		public Id(uint Value)
		{
			m_Value = Value;
		}

		public Id(Id<T> Id)
		{
			m_Value = Id.m_Value;
		}

		/// <summary>
		/// Marked obsolete as an error, so any direct call to this overload fails to compile and
		/// callers must use the typed Equals.
		/// </summary>
		[Obsolete("Use IdAny.Equals for comparing with Any instead", true)]
		public override bool Equals(object Obj)
		{
			var ObjType = Obj as Id<T>?;
			if (ObjType == null)
				return false;
			return Equals(ObjType.Value);
		}

		public bool Equals(Id<T> Other)
		{
			return m_Value == Other.GetValue();
		}

		public override int GetHashCode()
		{
			return m_Value.GetHashCode();
		}

		public override string ToString()
		{
			return m_Value.ToString(CultureInfo.InvariantCulture);
		}

		public uint GetValue()
		{
			return m_Value;
		}

		private bool CheckIsValid()
		{
			return m_Value != 0;
		}

		#endregion // METHODS

		#region OPERATORS

		public static explicit operator uint(Id<T> Id)
		{
			return Id.GetValue();
		}

		public static implicit operator bool(Id<T> Id)
		{
			// The inner ! calls the overloaded operator !, and the outer ! negates that bool, so
			// the result equals IsValid: an Id of 5 gives true, an Id of 0 gives false.
			return !!Id;
		}

		public static explicit operator Id<T>(uint Value)
		{
			return new Id<T>(Value);
		}

		public static bool operator !(Id<T> Id)
		{
			return !Id.IsValid;
		}

		public static bool operator ==(Id<T> Lhs, Id<T> Rhs)
		{
			return Lhs.Equals(Rhs);
		}

		public static bool operator !=(Id<T> Lhs, Id<T> Rhs)
		{
			return (Lhs == Rhs) ? false : true;
		}

		/// <summary>
		/// Raw values are compared with no validity check, so the invalid id 0 sorts before every
		/// valid id.
		/// </summary>
		public static bool operator <(Id<T> Lhs, Id<T> Rhs)
		{
			return Lhs.m_Value < Rhs.m_Value;
		}

		public static bool operator >(Id<T> Lhs, Id<T> Rhs)
		{
			return Lhs.GetValue() > Rhs.GetValue();
		}

		#endregion // OPERATORS
	}
}
