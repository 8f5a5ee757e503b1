/*
 * Price source policies for marked goods; zero, the default value, is undefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TMarkedGoodsPricePolicy : int
	{
		FMGPPAskOperator = 3
		,FMGPPUseDatamatrix = 2
		,FMGPPUseQuateVel = 1
		,FMGPPUndefined = 0
	}
}
