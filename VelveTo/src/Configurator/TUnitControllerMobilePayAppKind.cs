namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUnitControllerMobilePayAppKind : int
	{
		MobilePayAppTypeMulticard = 6
		,MobilePayAppTypeSmart = 5
		,MobilePayAppTypeServiceFueler = 4
		,MobilePayAppTypeFuelUp = 3
		,MobilePayAppTypeYandex = 2
		,MobilePayAppTypeSolroZoCardsMobile = 1
		,MobilePayAppTypeUndefined = 0,
		// Names the ObraLix callers use.
		// Names the ObraLix model callers use.
		DsPos = 7,
		GPOS = 8,
		Mpks = 9,
	}
}
