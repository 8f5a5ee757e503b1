/*
 * Base for protocol-specific terminal parameter models. On refresh it looks up the terminal by Id
 * in the terminal configurator and, if it finds one, hands it to the subclass hook that copies the
 * protocol's values out.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using CoreCli;
using LibCoreCli;
using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.TsTerminal.Params;

using ObraLixImpl.Models.Common.impl;



namespace ObraLixImpl.Models.Configuration.TsTerminal.impl.Params
{
    public abstract class ParamsBase :  UpdatableModel<CTsTerminal, IGkTsTerminalConfigurator>,
                                        IParams
    {
        public ParamsBase(Id<CTsTerminal> TsTerminalId, IGkTsTerminalConfigurator GkTsTerminalConfigurator)
        : base(TsTerminalId, GkTsTerminalConfigurator)
        {
            m_GkTsTerminalConfigurator = GkTsTerminalConfigurator;
        }

        protected override void UpdateImpl(IGkTsTerminalConfigurator ItemSource)
        {
            var GkTsTerminal = ItemSource.FetchItem(Id) as IGkTsTerminal;

            // A missing item, or an item that is not a terminal, ends the refresh quietly and
            // leaves the subclass's previously read values as they were.
            if (GkTsTerminal == null)
            {
                return;
            }

            UpdateTsTerminalParams(GkTsTerminal);
        }

        protected abstract void UpdateTsTerminalParams(IGkTsTerminal GkTsTerminal);

        protected readonly IGkTsTerminalConfigurator m_GkTsTerminalConfigurator;
    }
}
