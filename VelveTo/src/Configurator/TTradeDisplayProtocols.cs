namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTradeDisplayProtocols : int
	{
		TDPQrViewerMertech = 2
		,TDPEpson = 1
		,TDPUnknown = 0,
		// Names the ObraLix callers use.
		Atol = 1000,
	}
}
