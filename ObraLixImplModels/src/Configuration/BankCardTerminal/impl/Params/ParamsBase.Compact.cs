/*
 * Provides the refresh path shared by the terminal parameter models. It keeps the configurator for
 * the subclasses' setters and, on an update, looks this terminal up by Id and passes it to the
 * subclass override.
 */
using Catel.Data;

using CoreCs.BaseTypes;

using VelveTo.Configurator.BankCardTerminal;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
    public abstract partial class ParamsBase : UpdatableModel<CBankCardTerminal, IGkBankCardTerminalConfigurator>, IParams
    {
        public ParamsBase(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) : base(BankCardTerminalId, GkBankCardTerminalConfigurator)
        {
            m_GkBankCardTerminalConfigurator = GkBankCardTerminalConfigurator;
        }

        protected override void UpdateImpl(IGkBankCardTerminalConfigurator ItemSource)
        {
            // A missing item, or one that is not a bank card terminal, ends the update and leaves
            // the current values unchanged.
            IGkBankCardTerminal GkBankCardTerminal = ItemSource.FetchItem(Id) as IGkBankCardTerminal;
            if(GkBankCardTerminal == null)
            {
                return;
            }

            UpdateBankCardTerminalParams(GkBankCardTerminal);
        }
    }
}
