using System;

namespace ObraLix.ViewModels.Pos.FuelIncomes {

	public enum FuelIncomesColumnHeaders {
		Tank = 0,
		DateTime = 1,
		VolumeIncome = 2,
		InvoiceVolume = 3,
		InvoiceNumber = 4,
		TankerDriver = 5,
		ActivatedTime = 6
	}

	public static class Ext {

		public static string ToPropertyId(this FuelIncomesColumnHeaders Header) {
			return ((int)Header).ToString();
		}

		public static FuelIncomesColumnHeaders FromPropertyId(this string HeaderProperty) {
			return (FuelIncomesColumnHeaders)Int32.Parse(HeaderProperty);
		}

	}

}
