/*
 * Builds the fuel tank list model on the shared Configurator base from the gateway configurator,
 * tank factory, dispatcher and log, then sets the comparer to a NumableComparer for CFuelTank.
 */
using Catel.Data;

using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Services;

using VelveTo.Configurator;

using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.FuelTank;

using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
	internal class FuelTankConfigurator : Configurator<IFuelTank, CFuelTank>, IFuelTankConfigurator
	{
        public FuelTankConfigurator(IGkFuelTankConfigurator GkFuelTankConfigurator, IFuelTankFactory FuelTankFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkFuelTankConfigurator, FuelTankFactory, DispatcherService, Log)
        {
            // Assigned after the base constructor has run, so that constructor still sees the
            // earlier comparer value.
            m_Comparer = new NumableComparer<CFuelTank>();
        }
	}
}
