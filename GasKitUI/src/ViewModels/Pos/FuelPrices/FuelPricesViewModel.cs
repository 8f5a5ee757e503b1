/*
 * Three classes carry fixed sample data. One is a fuel kind with a short name and colour, one is a
 * pay mode whose Name wraps the string "qwe", and one is a fuel-prices class with only an empty
 * constructor.
 */
#region Usings

using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using GasKitUI.ViewModels.Helpers;

#endregion

namespace GasKitUI.ViewModels.Pos.FuelPrices
{
	#region Design Time Usage

	[ExcludeFromCodeCoverage]
	internal class DesignFuelKindViewModel
	{
		public string ShortName { get; set; }
        public string FullName { get; set; }
		public Color Color { get; set; }
		public string ChequeName { get; set; }

		/// <summary>
		/// Chains to the two-argument constructor with "Дт" and opaque black, since Color.FromRgb
		/// sets alpha to 255. Neither constructor sets FullName or ChequeName, so both stay null.
		/// </summary>
		public DesignFuelKindViewModel() : this("Дт", Color.FromRgb(0, 0, 0))
		{
		}

		public DesignFuelKindViewModel(string ShortFuelName, Color Color)
		{
			ShortName = ShortFuelName;
			this.Color = Color;
		}
	}

	#endregion

	#region Design Time Usage

	[ExcludeFromCodeCoverage]
	internal class DesignPayModeViewModel
	{
		public DummyValue<string> Name { get; set; }

		public DesignPayModeViewModel()
		{
			Name = new DummyValue<string>("qwe");
		}
	}

	#endregion

	#region Design Time Usage

	[ExcludeFromCodeCoverage]
	internal class DesignFuelPricesViewModel
	{
		public DesignFuelPricesViewModel()
		{
		}
	}

	#endregion
}
