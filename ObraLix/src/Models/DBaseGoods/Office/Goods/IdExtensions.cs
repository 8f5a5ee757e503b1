/*
 * Converts between the Id and Num wrapper types, and between type parameters of the same wrapper,
 * by building a new wrapper from the stored value.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Models.DBaseGoods.Office.Goods {
	public static class IdExtensions {
		public static Id<TResult> ConvertTo<T, TResult>(this Id<T> In) {
			return new Id<TResult>(In.GetValue());
		}

		public static Num<TResult> ConvertTo<T, TResult>(this Num<T> In) {
			return new Num<TResult>(In.GetValue());
		}

		public static Num<T> ToNum<T>(this Id<T> In) {
			return new Num<T>(In.GetValue());
		}

		/// <summary>
		/// A Num that tests false through its own ! operator maps to an Id of 0. Any other Num has
		/// its value cast to uint.
		/// </summary>
		public static Id<T> ToId<T>(this Num<T> In) {
			if(!In) return new Id<T>(0);
			return new Id<T>((uint)In.GetValue());
		}
	}
}
