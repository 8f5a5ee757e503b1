/*
 * List row view model for a discount configuration. It exposes the item's Id, Name and Type as
 * read-only pass-throughs over the context's item.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.DiscountCfg
{
  public class DiscountCfgListItemViewModel : ConfiguratorModelListItemViewModelBase<IDiscountCfg,CDiscount>
  {
    /// <summary>
    /// Passes false as the base's third argument.
    /// </summary>
    public DiscountCfgListItemViewModel(IConfiguratorModelContext<IDiscountCfg, CDiscount> Discount, IGkCommandFactory GkCommandFactory) : base(Discount, GkCommandFactory, false)
    {
    }

    public Id<CDiscount> Id { get { return Item.Id; } }

    public IValue<string> Name { get { return Item.Name; } }

    public IValue<TDiscountTypes?> Type { get { return Item.Type; } }
  }
}
