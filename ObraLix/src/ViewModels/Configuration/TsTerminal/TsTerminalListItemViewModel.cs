/*
 * Row view model for a TS terminal in a list. It passes the terminal's ModuleId to the base so the
 * row also shows its module's comment, and it exposes the terminal's id, number, protocol and
 * comment directly from the model item.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Screens.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Configuration.TsTerminal
{
    public class TsTerminalListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<ITsTerminal, CTsTerminal>
    {
        /// <summary>
        /// TsTerminal.Model must be available here, because its ModuleId is read while building the
        /// base constructor call.
        /// </summary>
        public TsTerminalListItemViewModel(IConfiguratorModelContext<ITsTerminal, CTsTerminal> TsTerminal,
            IModuleConfigurator ModuleConfigurator,
            IGkCommandFactory GkCommandFactory
            )
            : base(TsTerminal, GkCommandFactory, TsTerminal.Model.ModuleId, ModuleConfigurator)
        {
        }


        public Id<CTsTerminal> Id
        {
            get { return Item.Id; }
        }

        public IValue<Num<CTsTerminal>> Num
        {
            get { return Item.Num; }
        }

        public IValue<TTsTerminalProtocols?> Protocol
        {
            get { return Item.DriverProtocol; }
        }

        public IValue<string> UserComment
        {
            get { return Item.UserComment; }
        }


    }
}
