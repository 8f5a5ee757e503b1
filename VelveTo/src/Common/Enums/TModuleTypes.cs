/*
 * Lists module kinds numbered implicitly from MTUndefined at 0 to MTGkMngrServer at 9.
 */
namespace VelveTo.Common.Enums
{
	public enum TModuleTypes
	{
		MTUndefined,
		MTGasKitUI,
		MTGkTradeEqServer,
		MTGkTerminal,
		MTGkFPumpServer,
		MTGkFTankServer,
		MTGkGateServer,
		MTGkDBaseServer,
		MTGkSalesServer,
		MTGkMngrServer,
		// Names the ObraLix callers use.
		ModuleBankCardTerminal = 1001,
	};
}
