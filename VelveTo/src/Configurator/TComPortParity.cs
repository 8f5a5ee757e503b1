/*
 * Serial parity options numbered 0 to 4; the default value is CPPNone.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TComPortParity : int
	{
		CPPSpace = 4
		,CPPMark = 3
		,CPPOdd = 2
		,CPPEven = 1
		,CPPNone = 0
	}
}
