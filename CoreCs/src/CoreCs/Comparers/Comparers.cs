/*
 * Provides comparers built from delegates, in non-generic and generic forms. Every Equals and
 * Compare first settles reference-equal and null arguments through CompareHelper, and calls the
 * supplied function only when neither case applies. GetHashCode returns 0 for null without calling
 * the delegate. The generic classes also hand the base a casting wrapper around the same delegate,
 * so both interfaces give the same answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Catel;

namespace CoreCs.Comparers
{
	#region Helper

	static class CompareHelper
	{
		/// <summary>
		/// Returns true when the case is settled and Result holds the answer: the same reference
		/// gives true, and exactly one null gives false. Otherwise it returns false and Result
		/// stays null.
		/// </summary>
		public static bool EqualsGeneric<T>(T X, T Y, out bool? Result)
		{
			Result = null;
			if (object.ReferenceEquals(X, Y))
			{
				Result = true;
				return true;
			}
			if (X == null || Y == null)
			{
				Result = false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Null sorts before any non-null value: Compare(null, x) is -1, Compare(x, null) is 1, and
		/// two nulls or one shared reference give 0. For non-nullable value types none of these
		/// checks match, so the delegate always decides.
		/// </summary>
		public static bool CompareGeneric<T>(T X, T Y, out int? Result)
		{
			Result = null;
			if (object.ReferenceEquals(X, Y))
			{
				Result = 0;
				return true;
			} 
			if (X == null)
			{
				Result = -1;
				return true;
			}
			if (Y == null)
			{
				Result = 1;
				return true;
			}
			return false;
		}

		public static int GetHashCode<T>(T Obj, Func<T, int> GetHashCodeFunc)
		{
			if (Obj != null)
			{
				return GetHashCodeFunc(Obj);
			}
			return 0;
		}

		/// <summary>
		/// Within these comparers this is reached only after nulls are handled, so X is non-null
		/// when it runs.
		/// </summary>
		public static bool EqualsDefault<T>(T X, T Y)
		{
			return X.Equals(Y);
		}

		public static int GetHashCodeDefault<T>(T Obj)
		{
			return Obj.GetHashCode();
		}
	}

	#endregion
	#region custom

	public class CustomEqualityComparer : IEqualityComparer
	{
		private readonly Func<object, object, bool> m_EqualsFunc;
		private readonly Func<object, int> m_GetHashCodeFunc;

		public CustomEqualityComparer() : this(CompareHelper.EqualsDefault, CompareHelper.GetHashCodeDefault)
		{
		}

		public CustomEqualityComparer(Func<object, object, bool> EqualsFunc) : this(EqualsFunc, CompareHelper.GetHashCodeDefault)
		{
		}

		public CustomEqualityComparer(Func<object, object, bool> EqualsFunc, Func<object, int> GetHashCodeFunc)
		{
			Argument.IsNotNull("EqualsFunc", EqualsFunc);
			Argument.IsNotNull("GetHashCodeFunc", GetHashCodeFunc);
			m_EqualsFunc = EqualsFunc;
			m_GetHashCodeFunc = GetHashCodeFunc;
		}

		public bool Equals(object X, object Y)
		{
			bool? result;
			if (CompareHelper.EqualsGeneric(X, Y, out result))
			{
				return result.Value;
			}
			return m_EqualsFunc(X, Y);
		}

		public int GetHashCode(object Obj)
		{
			return CompareHelper.GetHashCode(Obj, m_GetHashCodeFunc);
		}
	}

	public class CustomComparer : IComparer
	{
		private readonly Func<object, object, int> m_CompareFunc;

		public CustomComparer(Func<object, object, int> CompareFunc)
		{
			Argument.IsNotNull("CompareFunc", CompareFunc);
			m_CompareFunc = CompareFunc;
		}

		public int Compare(object X, object Y)
		{
			int? result;
			if (CompareHelper.CompareGeneric(X, Y, out result))
			{
				return result.Value;
			}
			return m_CompareFunc(X, Y);
		}
	}

	#endregion

	#region Generic
	public class CustomComparer<T> : CustomComparer, IComparer<T>
	{
		private readonly Func<T, T, int> m_CompareFunc;

		/// <summary>
		/// The base class receives a wrapper that casts to T, so the non-generic Compare gives the
		/// same result for T values.
		/// </summary>
		public CustomComparer(Func<T, T, int> CompareFunc) : base((X, Y) => CompareFunc((T)X, (T)Y))
		{
			Argument.IsNotNull("CompareFunc", CompareFunc);
			m_CompareFunc = CompareFunc;
		}

		public int Compare(T X, T Y)
		{
			int? result;
			if (CompareHelper.CompareGeneric(X, Y, out result))
			{
				return result.Value;
			}
			return m_CompareFunc(X, Y);
		}
	}

	public class CustomEqualityComparer<T> : CustomEqualityComparer, IEqualityComparer<T>
	{
		private readonly Func<T, T, bool> m_EqualsFunc;
		private readonly Func<T, int> m_GetHashCodeFunc;

		public CustomEqualityComparer() : this(CompareHelper.EqualsDefault, CompareHelper.GetHashCodeDefault)
		{
		}

		public CustomEqualityComparer(Func<T, T, bool> EqualsFunc) : this(EqualsFunc, CompareHelper.GetHashCodeDefault)
		{
		}

		/// <summary>
		/// As with the generic comparer, the base class gets casting wrappers of both delegates.
		/// </summary>
		public CustomEqualityComparer(Func<T, T, bool> EqualsFunc, Func<T, int> GetHashCodeFunc)
			: base((X, Y) => EqualsFunc((T)X, (T)Y), Obj => GetHashCodeFunc((T)Obj))
		{
			Argument.IsNotNull("EqualsFunc", EqualsFunc);
			Argument.IsNotNull("GetHashCodeFunc", GetHashCodeFunc);
			m_EqualsFunc = EqualsFunc;
			m_GetHashCodeFunc = GetHashCodeFunc;
		}

		public bool Equals(T X, T Y)
		{
			bool? result;
			if (CompareHelper.EqualsGeneric(X, Y, out result))
			{
				return result.Value;
			}
			return m_EqualsFunc(X, Y);
		}

		public int GetHashCode(T Obj)
		{
			return CompareHelper.GetHashCode(Obj, m_GetHashCodeFunc);
		}
	}
	#endregion
}
