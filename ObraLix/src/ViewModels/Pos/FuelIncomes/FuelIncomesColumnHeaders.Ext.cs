/*
 * Converts column header enum values to and from strings of their integer values, so headers
 * round-trip through text ids.
 */
using System;

namespace ObraLix.ViewModels.Pos.FuelIncomes {

	public static class Ext {

		public static string ToPropertyId(this FuelIncomesColumnHeaders Header) {
			return ((int)Header).ToString();
		}

		public static FuelIncomesColumnHeaders FromPropertyId(this string HeaderProperty) {
			// Non-numeric text throws a FormatException, while undefined numbers still cast
			// without error.
			return (FuelIncomesColumnHeaders)Int32.Parse(HeaderProperty);
		}

	}

}
