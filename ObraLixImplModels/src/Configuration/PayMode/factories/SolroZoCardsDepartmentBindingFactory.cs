/*
 * Creates the department binding at a given index of a pay mode, giving it the configurator, and
 * calls Update on it before handing it back.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Configuration.PayMode.factories;

namespace ObraLixImpl.Models.Configuration.PayMode.factories
{
	[ExcludeFromCodeCoverage]
	public class SolroZoCardsDepartmentBindingFactory : ISolroZoCardsDepartmentBindingFactory
	{
		public IDepartmentBinding Create(Id<CPayMode> PayModeId, Num<CDepartmentBinding> Index, IGkPayModeConfigurator GkPayModeConfigurator)
		{
			var departmentBindin = new impl.Params.DepartmentBinding(PayModeId, Index, GkPayModeConfigurator);
			// Update runs here, before the binding is returned, so callers need not call it
			// themselves.
			departmentBindin.Update();
			return departmentBindin;
		}
	}
}
