namespace GasKitUI.ViewModels.Configuration.FuelPump.Params
{
	#if Debug
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	internal class DesignDemoParamsViewModel
	{
		public DesignDemoParamsViewModel()
		{
			IsForbidAutoNozzles = true;
			ImpulseSize = 2;
			FillingLimit = 4;
		}

		public bool IsForbidAutoNozzles { get; set; }
		public uint ImpulseSize { get; set; }
		public uint FillingLimit { get; set; }
	}
	#endif
}
