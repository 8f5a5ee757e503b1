/*
 * Params for a terminal whose protocol has no parameter set: it keeps the base fetch-by-Id step
 * but reads nothing from the fetched item.
 */
using LibCoreCli;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using VelveTo.ConfiguratorV2;



namespace ObraLixImpl.Models.Configuration.TsTerminal.impl.Params
{
    public class NullParams : ParamsBase
    {
        public NullParams(Id<CTsTerminal> TsTerminalId, IGkTsTerminalConfigurator GkTsTerminalConfigurator)
        : base( TsTerminalId, GkTsTerminalConfigurator )
        {}

        protected override void UpdateTsTerminalParams(IGkTsTerminal GkTsTerminal)
        { }
   }
}
