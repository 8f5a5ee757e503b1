namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TBillAcceptorProtocols : int
	{
		BAPMei = 4
		,BAPJcmId003 = 3
		,BAPCashCode = 2
		,BAPDemo = 1
		,BAPUnknown = 0
	}
}
