namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTsTerminalProtocols : int
	{
		TSPTs002 = 2
		,TSPDemo = 1
		,TSPUnknown = 0
	}
}
