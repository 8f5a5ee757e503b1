namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFuelKindFuelCfg : int
	{
		FKFCCubicMeter = 2
		,FKFCLitre = 1
		,FKFCUndefined = 0
	}
}
