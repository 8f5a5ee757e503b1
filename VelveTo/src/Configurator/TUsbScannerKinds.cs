/*
 * USB device kinds 1 to 3; zero, the default value, is USBSKUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TUsbScannerKinds : int
	{
		USBSK2DScanner = 3
		,USBSKBarcodeScanner = 2
		,USBSKMagneticCardReader = 1
		,USBSKUndefined = 0,
		// Names the ObraLix callers use.
	}
}
