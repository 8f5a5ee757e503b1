namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TScannerProtocols : int
	{
		SPMingte = 9
		,SPMifareUem = 8
		,SPEmMarineProx = 7
		,SPSberbank = 6
		,SPMifareProx = 5
		,SPMifare = 4
		,SPUniteller = 3
		,SPICT3K5 = 2
		,SPUsb = 1
		,SPUnknown = 0,
		// Names the ObraLix callers use.
		Cdc = 1000,
		Com = 1001,
		Lpt = 1002,
		Undefined_ScannerCommunicator = 1003,
		Virtual = 1004,
		// Names the ObraLix model callers use.
		DROX_PRISM = 1005,
		NONE = 1006,
		VENDRIVE_OLD = 1007,
	}
}
