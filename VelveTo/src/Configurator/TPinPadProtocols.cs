namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPinPadProtocols : int
	{
		PPPSberbank = 2
		,PPPUniteller = 1
		,PPPUnknown = 0,
		// Names the ObraLix model callers use.
		Null = 3,
		NullPersonify = 4,
	}
}
