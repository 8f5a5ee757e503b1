/*
 * Bill security modes 0 to 2; numbers and order match TBillStateTypes member for member.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TBillSecurityModes : int
	{
		TBillSecurityMode_EnableSecurity = 2
		,TBillSecurityMode_EnableNormal = 1
		,TBillSecurityMode_Disable = 0
	}
}
