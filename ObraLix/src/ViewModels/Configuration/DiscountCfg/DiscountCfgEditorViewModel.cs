/*
 * Editor view model for one discount configuration taken from the screen's ConfiguratorItem. It
 * exposes an asynchronous name editor and an asynchronous type picker over the enum's nullable
 * values. Both write back through the model's setters. The discount's parameters are exposed as a
 * plain value.
 */
using VelveTo.Configurator;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLix.Screens.Configuration.DiscountCfg;
using ObraLix.Screens.Navigation;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.DiscountCfg
{
  public class DiscountCfgEditorViewModel : ItemEditorViewModel<IDiscountCfg, CDiscount>
  {
    private readonly IDiscountCfg m_Discount;
    private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;
    private readonly IValueEditorFactory m_ValueEditorFactory;
        
    public DiscountCfgEditorViewModel(IDiscountCfgScreen ConfiguratorItemScreen, IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory, IValueEditorFactory ValueEditorFactory, IItemsCollectionViewFactory AsyncItemsCollectionViewFactory) : 
      base(ConfiguratorItemScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
    {
      // The constructor reads m_Discount from this property, and both editors are built from it. A
      // null item must fail here rather than inside Init.
      Catel.Argument.IsNotNull("ConfiguratorItemScreen.ConfiguratorItem", ConfiguratorItemScreen.ConfiguratorItem);
      Catel.Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
      Catel.Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);

      m_Discount = ConfiguratorItemScreen.ConfiguratorItem;
      m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
      m_ValueEditorFactory = ValueEditorFactory;
            
      // Both helpers use the fields assigned above, so they have to run after those assignments.
      Init();
      InitTypes();
    }

    private void Init()
    {
      // Reads the model's Name value and writes changes through SetName. Async makes the setter
      // run asynchronously instead of on the caller.
      Name = m_ValueEditorFactory.Create(m_Discount.Name, m_Discount.SetName, "DiscountCfg_SetName")
        .Async()
        .Build();
    }

    private void InitTypes()
    {
      // Builds the selectable list from TDiscountTypes as nullable items, which matches the
      // nullable element type of Types.
      var discountTypes = EnumItemsListGenerator.GetNullableItems<TDiscountTypes>(default(TDiscountTypes));

      // The identity selector makes each list entry its own value. The chosen entry is passed to
      // SetType asynchronously.
      Types = m_AsyncItemsCollectionViewFactory.Create(discountTypes, m_Discount.Type, Item => Item, Param => m_Discount.SetType(Param), "DiscountCfg_SetType")
        .Async()
        .Build();
    }

    public IValueEditor<string> Name { get; private set; }

    public IItemsCollectionView<TDiscountTypes?> Types { get; private set; }

    /// <summary>
    /// A read-only pass-through with no editor, so changes to the parameters happen on the model
    /// itself.
    /// </summary>
    public IValue<IParams> Params { get { return m_Discount.Params; } }
  }
}
