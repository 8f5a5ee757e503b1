namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTsTerminalProtocols : int
	{
		TSPTs002 = 2
		,TSPDemo = 1
		,TSPUnknown = 0,
		// Names the ObraLix model callers use.
		Instream = 3,
	}
}
