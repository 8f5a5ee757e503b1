using System;

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.Models.Configuration.PayMode.factories
{
	/// <summary>
	/// FuelKindBinding factory contract, creates instances for SolroZoCardsParams payment method
	/// </summary>
	public interface ISolroZoCardsFuelKindBindingFactory
	{
		IFuelKindBinding Create( Id<CPayMode> PayModeId, Num<CFuelKindBinding> Index,
			VelveTo.Configurator.PayMode.IGkPayModeConfigurator GkPayModeConfigurator );
	}
}
