namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPinPadProtocols : int
	{
		PPPSberbank = 2
		,PPPUniteller = 1
		,PPPUnknown = 0
	}
}
