/*
 * Binds the generic configurator base to unit controllers, handing it the unit-controller
 * configurator, the factory that builds IUnitController models, the dispatcher service and the
 * log.
 */
namespace ObraLixImpl.Models.Configuration.UnitController.impl
{
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using VelveTo.Configurator.UnitController;
    using ObraLix.Models.Configuration.UnitController;
    using ObraLix.Models.Configuration.UnitController.factories;

    internal class UnitControllerConfigurator : Common.impl.Configurator<IUnitController, CUnitController>, IUnitControllerConfigurator
    {
        /// <summary>
        /// No behaviour of its own; everything is inherited from the base.
        /// </summary>
        public UnitControllerConfigurator(IGkUnitControllerConfigurator GkUnitControllerConfigurator, 
            IUnitControllerFactory UnitControllerFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkUnitControllerConfigurator, UnitControllerFactory, DispatcherService, Log)
        {

        }
    }
}
