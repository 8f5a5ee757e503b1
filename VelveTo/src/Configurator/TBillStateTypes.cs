/*
 * Bill acceptance states 0 to 2; zero, the default value, is BillDisable.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TBillStateTypes : int
	{
		BillEnableSecurity = 2
		,BillEnableNormal = 1
		,BillDisable = 0
	}
}
