namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUnitControllerSimplePumpHandlerKind : int
	{
		GKPKHandleRfid = 2
		,GKPKStandard = 1
		,GKPKUndefined = 0,
		// Names the ObraLix callers use.
		// Names the ObraLix model callers use.
		spReadingBasedOnFiscalSign = 3,
	}
}
