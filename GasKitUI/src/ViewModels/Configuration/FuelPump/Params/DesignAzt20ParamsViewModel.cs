namespace GasKitUI.ViewModels.Configuration.FuelPump.Params
{
	using System.Diagnostics;

#if Debug
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	internal class DesignAzt20ParamsViewModel
	{
		public DesignAzt20ParamsViewModel()
		{
			VolumeDigits = 3;
			PriceDigits = 5;
			IsAgat = true;
			IsDontWaitForNozzleToStart = true;
			SumDigits = 4;
			IsDontWaitForNozzleToEnd = false;
			IsDontSendForceStart = true;
			AfterStopDelay = 6;
			Density = 0;
		}

		public uint VolumeDigits { get; set; }
		public uint PriceDigits { get; set; }
		public bool IsAgat { get; set; }
		public bool IsDontWaitForNozzleToStart { get; set; }
		public uint SumDigits { get; set; }
		public bool IsDontWaitForNozzleToEnd { get; set; }
		public bool IsDontSendForceStart { get; set; }
		public uint AfterStopDelay { get; set; }
		public uint Density { get; set; }
	}
#endif
}
