/*
 * Manages the collection of level meter models. The generic Configurator base is given the GK
 * level meter configurator, the level meter factory, the dispatcher and the log.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.LevelMeter.impl {
    internal class LevelMeterConfigurator : Configurator<ILevelMeter, CLevelMeter>, ILevelMeterConfigurator {
        public LevelMeterConfigurator(IGkLevelMeterConfigurator GkConfigurator, ILevelMeterFactory LevelMeterFactory,
            IDispatcherService DispatcherService, ILog Log)
            : base(GkConfigurator, LevelMeterFactory, DispatcherService, Log) {
            // Stores a comparer keyed on CLevelMeter numbers in the inherited m_Comparer field,
            // for use by the base Configurator.
            m_Comparer = new NumableComparer<CLevelMeter>();
        }
    }
}
