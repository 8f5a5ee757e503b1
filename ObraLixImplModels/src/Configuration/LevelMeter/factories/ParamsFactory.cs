/*
 * Maps a level meter protocol to the object that holds that protocol's extra settings. The switch
 * has only a default branch, so every protocol value yields a NullParams bound to the given meter
 * Id and configurator.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.LevelMeter.factories;
using ObraLix.Models.Configuration.LevelMeter.Params;
using ObraLixImpl.Models.Configuration.LevelMeter.impl.Params;

namespace ObraLixImpl.Models.Configuration.LevelMeter.factories {
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory {
        public IParams Create(TLevelMeterProtocols Protocol, Id<CLevelMeter> Id,
            IGkLevelMeterConfigurator GkLevelMeterConfigurator) {
            // Each call builds a new params object. LevelMeter.UpdateParamsObject calls this only
            // when the protocol value changes.
            switch (Protocol) {
                default:
                    return new NullParams(Id, GkLevelMeterConfigurator);
            }
        }
    }
}
