using System;

using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PayMode.Params;

namespace ObraLix.Models.Configuration.PayMode.factories
{
	/// <summary>
	/// DepartmentBinding factory, creates instances for SolroZoCardsParams payment method
	/// </summary>
	public interface ISolroZoCardsDepartmentBindingFactory
	{
		IDepartmentBinding Create( Id<CPayMode> PayModeId, Num<CDepartmentBinding> Index,
			VelveTo.Configurator.PayMode.IGkPayModeConfigurator GkPayModeConfigurator );
	}
}
