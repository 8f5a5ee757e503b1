namespace GasKitUI.ViewModels.Configuration.FuelPump.Params
{
	#if Debug
	using System.Diagnostics.CodeAnalysis;
	using VelveTo.Configurator;

	[ExcludeFromCodeCoverage]
	internal class DeisgnIskraParamsViewModel
	{
		public DeisgnIskraParamsViewModel()
		{
			IsNoCounterQuery = false;
			Rounding = TIskraRounding.ROUND_BELOW;
			Protocol = TIskraProtocols.Acquiring;
			IsReverseCountdown = true;
			IsResumePossible = false;
		}

		public bool IsNoCounterQuery { get; set; }
		public TIskraRounding Rounding { get; set; }
		public TIskraProtocols Protocol { get; set; }
		public bool IsReverseCountdown { get; set; }
		public bool IsResumePossible { get; set; }
	}
	#endif
}
