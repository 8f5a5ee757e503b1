/*
 * Creates level-meter channel models by giving the base ConfigurationItemFactory the concrete
 * LevelMeterChannel type; the class adds nothing else.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeterChannel.impl
{
  [ExcludeFromCodeCoverage]
  public class LevelMeterChannelFactory : ConfigurationItemFactory<ILevelMeterChannel, CLevelMeterChannel>, ILevelMeterChannelFactory
  {
    public LevelMeterChannelFactory() : base(typeof(LevelMeterChannel))
    {
    }
  }
}
