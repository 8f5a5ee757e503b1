/*
 * Builds lists of an enum's values, optionally leaving some out, in plain or nullable form. Both
 * public methods take their values from GetAllItems, which parses each declared name back into a
 * value and throws ArgumentException if T is not an enum.
 */
namespace ObraLix.ViewModels.Configuration.Helpers
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	#region Class: EnumItemsListGenerator

	public static class EnumItemsListGenerator
	{
		#region Public methods

		public static IList<T> GetItems<T>
		(
			params T[] ExcludedItems
		)
			where T : struct, IComparable, IConvertible, IFormattable
		{
			var items = GetAllItems<T>();
			// Null arises only if null is passed explicitly; a call with no arguments gives an
			// empty array, which goes through Except.
			if (ExcludedItems == null)
				return items.ToList();
			// Except also drops duplicates: for an enum with two names of the same value, this
			// path yields it once, while the null path above keeps both.
			return items.Except(ExcludedItems).ToList();
		}

		public static IList<T?> GetNullableItems<T>
		(
			params T[] ExcludedItems
		)
			where T : struct, IComparable, IConvertible, IFormattable
		{
			var items = GetAllItems<T>().Select(Arg => new T?(Arg));
			if (ExcludedItems == null)
				return items.ToList();
			return items.Except(ExcludedItems.Select(Arg => new T?(Arg))).ToList();
		}

		private static IEnumerable<T> GetAllItems<T>()
			where T : struct, IComparable, IConvertible, IFormattable
		{
			if (!typeof(T).IsEnum)
				throw new ArgumentException("T must be an enumerated type");
			// Values come in the order of Enum.GetNames; each name is parsed back, so aliases
			// produce repeated values.
			return Enum.GetNames(typeof(T)).Select(Name => Catel.Enum<T>.Parse(Name));
		}

		#endregion
	}

	#endregion
}
