namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TBillAcceptorProtocols : int
	{
		BAPMei = 4
		,BAPJcmId003 = 3
		,BAPCashCode = 2
		,BAPDemo = 1
		,BAPUnknown = 0,
		// Names the ObraLix model callers use.
		cashCodeExec = 5,
		catcoinExec = 6,
		// Names the GasKitUI callers use.
		TBillAcceptorProtocolsAuto = 7,
	}
}
