/*
 * Configurator for fuel-kind items. It hands its source, item factory, dispatcher and log to the
 * generic base and assigns the inherited m_Comparer a NumableComparer for fuel kinds.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelKind;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FuelKind.impl
{
    internal class FuelKindConfigurator : Configurator<IFuelKind, CFuelKind>, IFuelKindConfigurator
    {
        public FuelKindConfigurator(IGkFuelKindConfigurator GkFuelKindConfigurator,
            IFuelKindFactory FuelKindFactory, CoreCs.Services.IDispatcherService DispatcherService,
            ILog Log)
            : base(GkFuelKindConfigurator, FuelKindFactory, DispatcherService, Log)
        {
            m_Comparer = new NumableComparer<CFuelKind>();
        }
    }
}
