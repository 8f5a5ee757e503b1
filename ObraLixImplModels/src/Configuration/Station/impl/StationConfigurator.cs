/*
 * Station configurator that adds nothing to the generic Configurator base. Its constructor hands
 * on the station configurator, the station factory, the dispatcher service and the log.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Station;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Station.impl
{
    internal class StationConfigurator : Configurator<IStation, CStation>, IStationConfigurator
    {
        public StationConfigurator(IGkStationConfigurator GkConfigurator, IStationFactory Factory, IDispatcherService DispatcherService, ILog Log) : base(GkConfigurator, Factory, DispatcherService, Log)
        {
        }
    }
}
