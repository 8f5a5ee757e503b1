namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFuelKindFuelCfg : int
	{
		FKFCCubicMeter = 2
		,FKFCLitre = 1
		,FKFCUndefined = 0,
		// Names the ObraLix model callers use.
		NONE = 3,
		GASOLINE = 4,
		D_FUEL = 5,
	}
}
