/*
 * Declares how parameter objects for a unit controller are created.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController.Params;
using System.Collections.Concurrent;

namespace ObraLix.Models.Configuration.UnitController.factories {
	public interface IParamsFactory {
		/// <summary>
		/// The kind is non-nullable here, whereas UnitControllerKind on IUnitController accepts
		/// null, so the caller must resolve a kind before calling Create.
		/// </summary>
		IParams Create( VelveTo.Configurator.TUnitControllerKind UnitControllerKind, Id<CoreCs.BaseTypes.CUnitController> UnitControllerId, VelveTo.Configurator.UnitController.IGkUnitControllerConfigurator GkUnitControllerConfigurator );
	}
}
