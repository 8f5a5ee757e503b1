/*
 * Adds no behaviour of its own. The level-meter channel configurator is the generic Configurator
 * specialised to ILevelMeterChannel items over CLevelMeterChannel. Its gateway configurator,
 * channel factory, dispatcher service and log are passed unchanged to the base constructor.
 */
using Catel;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.LevelMeterChannel.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeterChannel.impl
{
	class LevelMeterChannelConfigurator : Configurator<ILevelMeterChannel, CLevelMeterChannel>, ILevelMeterChannelConfigurator
	{
  //------------------------------------------------------------------------
	  public LevelMeterChannelConfigurator(IGkConfigurator<CLevelMeterChannel> GkConfigurator, ILevelMeterChannelFactory LevelMeterChannelFactory, IDispatcherService DispatcherService, ILog Log)
      : base(GkConfigurator, LevelMeterChannelFactory, DispatcherService, Log)
    {
    }
	}
}
