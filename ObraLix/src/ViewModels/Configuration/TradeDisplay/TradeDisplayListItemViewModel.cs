/*
 * Row view model for one trade display in a list. The base receives the model context, the command
 * factory, the item's ModuleId, the module configurator and a false flag. The properties expose
 * the item's own values for display.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using VelveTo.Configurator;
using CoreCli;
using CoreCs.Values.common.ValueEditor;

namespace ObraLix.ViewModels.Configuration.TradeDisplay
{
  public
  class TradeDisplayListItemViewModel
  : ConfiguratorModelListItemWithModuleCommentViewModel< ITradeDisplay, CTradeDisplay>
  {
    public  TradeDisplayListItemViewModel(
            IConfiguratorModelContext<ITradeDisplay, CTradeDisplay> TradeDisplay,
            IModuleConfigurator                                     ModuleConfigurator,
            IGkCommandFactory                                       GkCommandFactory
            )
    : base( TradeDisplay, GkCommandFactory, TradeDisplay.Model.ModuleId, ModuleConfigurator, false )
    {
    }

    /// <summary>
    /// Each property returns the item's IValue directly, not an editor, so the row only shows these
    /// values.
    /// </summary>
    public  Id<CTradeDisplay>                               Id              { get { return Item.Id; } }
    public  IValue<Num<CTradeDisplay>>                      Num             { get { return Item.Num; } }
    public  IValue<TTradeDisplayProtocols?>                 Protocol        { get { return Item.Protocol; } }
    public  IValue<string>                                  UserComment     { get { return Item.UserComment; } }
  }
}
