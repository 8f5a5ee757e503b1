/*
 * Presents one terminal configuration as a list row. It passes the terminal context, the module id
 * from its model and the module configurator to a base class that handles module comments, and
 * exposes the item's number and id for binding.
 */
using ObraLix.Models.Configuration.Terminal;
using ObraLix.ViewModels.Configuration.Common;
using CoreCs.Values.common.Value;
using CoreCs.Builders;
using ObraLix.Models.Configuration.Common;
using CoreCs.BaseTypes;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;
using ObraLix.Models.Configuration.Module;
using Catel.Data;

namespace ObraLix.ViewModels.Configuration.Terminal
{
public class TerminalListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<ITerminal, CGkTerminal>
{
#region CONSTRUCTORS

/// <summary>
/// Reads Terminal.Model.ModuleId while building the base call, so the context and its model must
/// already be set when the row is created.
/// </summary>
public TerminalListItemViewModel(IConfiguratorModelContext<ITerminal, CGkTerminal> Terminal, IModuleConfigurator ModuleConfigurator, IGkCommandFactory GkCommandFactory)
    : base(Terminal, GkCommandFactory, Terminal.Model.ModuleId, ModuleConfigurator, false)
{ }

#endregion CONSTRUCTORS

#region PROPERTIES

/// <summary>
/// Passes the item's validatable number through on every read; nothing is cached here.
/// </summary>
public IValidatableValue<Num<CGkTerminal>> Num
{
    get { return Item.Num; }
}

public Id<CGkTerminal> Id
{
    get { return Item.Id; }
}

#endregion PROPERTIES

}// class TerminalListItemViewModel
}// namespace ObraLix.ViewModels.Configuration.Terminal
