/*
 * Wraps one selectable basket as the Catel model of a list-item view model, exposing its basket
 * and selection flag as bindable properties.
 */
using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales
{

  public class BasketMergeListItemViewModel : GkViewModelBase
  {

    public BasketMergeListItemViewModel(ISelectable<IBasket> SelectableBasket)
    {
      this.SelectableBasket = SelectableBasket;
    }
    public static readonly PropertyData BasketProperty = RegisterProperty("Basket", typeof(IBasket), null);

    public static readonly PropertyData IsSelectedProperty = RegisterProperty("IsSelected", typeof(bool), false);

    public static readonly PropertyData SelectableBasketProperty = RegisterProperty("SelectableBasket", typeof(ISelectable<IBasket>));

    /// <summary>
    /// Mapped to the model's Value, so reads and writes go to the wrapped basket reference.
    /// </summary>
    [ViewModelToModel("SelectableBasket", "Value")]
    public IBasket Basket
      {
        get { return GetValue<IBasket>(BasketProperty); }
        set { SetValue(BasketProperty, value); }
      }

    /// <summary>
    /// An empty model property name makes Catel map to the model property of the same name,
    /// IsSelected, so toggling here changes the shared selectable entry.
    /// </summary>
    [ViewModelToModel("SelectableBasket", "")]
    public bool IsSelected
    {
      get { return GetValue<bool>(IsSelectedProperty); }
      set { SetValue(IsSelectedProperty, value); }
    }

    [Model]
    private ISelectable<IBasket> SelectableBasket
    {
      get { return GetValue<ISelectable<IBasket>>(SelectableBasketProperty); }
      set { SetValue(SelectableBasketProperty, value);}
    }
  }
}
