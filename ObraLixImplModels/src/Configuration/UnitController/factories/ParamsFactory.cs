/*
 * Picks the parameters object that matches a unit controller's kind and builds it from the
 * controller's id and configurator, so callers get an IParams without knowing the concrete class.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.UnitController.factories;
using ObraLixImpl.Models.Configuration.UnitController.impl.Params;

namespace ObraLixImpl.Models.Configuration.UnitController.factories
{
	[ExcludeFromCodeCoverage]
	public class ParamsFactory : IParamsFactory
	{
		#region IParamsFactory Members

		/// <summary>
		/// Every branch passes the id and configurator through unchanged, so the concrete classes
		/// differ only in how they use them.
		/// </summary>
		public IParams Create(TUnitControllerKind UnitControllerKind,
		                      Id<CUnitController> UnitControllerId,
		                      IGkUnitControllerConfigurator GkUnitControllerConfigurator)
		{
			switch (UnitControllerKind)
			{
				case TUnitControllerKind.SUCSimplePumpHandler:
					return new SimplePumpHandlerParams(UnitControllerId, GkUnitControllerConfigurator);

				case TUnitControllerKind.SUCPumpMonitor:
					return new PumpMonitorParams(UnitControllerId, GkUnitControllerConfigurator);

				case TUnitControllerKind.SUCMobilePay:
					return new MobilePayParams(UnitControllerId, GkUnitControllerConfigurator);

				case TUnitControllerKind.SUCTsTerminal:
					return new TsTerminalParams(UnitControllerId, GkUnitControllerConfigurator);

				// Any kind not listed above gets NullParams instead of an exception, so Create
				// always returns an object.
				default:
					return new NullParams(UnitControllerId, GkUnitControllerConfigurator);
			}
		}

		#endregion
	}
}
