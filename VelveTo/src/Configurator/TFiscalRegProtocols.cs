namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TFiscalRegProtocols : int
	{
		FRPAzry = 13
		,FRPRrElectro = 12
		,FRPFiscat = 11
		,FRPFiscalBox = 10
		,FRPFaroz = 9
		,FRPReceiptPrinter = 8
		,FRPFelix80F = 7
		,FRPAtolDto10 = 6
		,FRPAtolDto9_obsolete = 5
		,FRPShtrich = 4
		,FRPPrimAzimuth = 3
		,FRPFelix_obsolete = 2
		,FRPDemo = 1
		,FRPUnknown = 0,
		// Names the ObraLix model callers use.
		AziTrixF = 14,
		FPRINTER = 15,
		// Names the GasKitUI callers use.
		PavilionMasterTBankFF01Acq = 16,
	}
}
