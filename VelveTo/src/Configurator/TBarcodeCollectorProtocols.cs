/*
 * Barcode-collector protocols numbered 0 to 4, where 0 is unknown, plus one extra name at 1000.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TBarcodeCollectorProtocols : int
	{
		BCPCleverence = 4
		,BCPDemo = 3
		,BCPAtol = 2
		,BCPCipherLab = 1
		,BCPUnknown = 0,
		// Names the GasKitUI callers use.
		TBarcodeCollectorProtocolsFM = 1000,
	}
}
