/*
 * Picks the parameter object for a terminal from its protocol, passing the same identifier and
 * configurator to whichever implementation it builds.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.TsTerminal.Params;
using ObraLix.Models.Configuration.TsTerminal.factories;

using ObraLixImpl.Models.Configuration.TsTerminal.impl.Params;



namespace ObraLixImpl.Models.Configuration.TsTerminal.factories
{
    [ExcludeFromCodeCoverage]
    public class ParamsFactory : IParamsFactory
    {
        public IParams Create(TTsTerminalProtocols TsTerminalProtocol, Id<CTsTerminal> Id, IGkTsTerminalConfigurator GkTsTerminalConfigurator)
        {
            switch (TsTerminalProtocol)
            {
                // TSPTs002 is the only protocol that gets its own parameter type here.
                case TTsTerminalProtocols.TSPTs002:
                    return new Ts002Params(Id, GkTsTerminalConfigurator);
                // Instream and any unlisted protocol value both get NullParams, so an unknown
                // protocol still returns an object instead of throwing.
                case TTsTerminalProtocols.Instream:
                    return new NullParams(Id, GkTsTerminalConfigurator);
                default:
                    return new NullParams(Id, GkTsTerminalConfigurator);
            }
        }
    }
}
