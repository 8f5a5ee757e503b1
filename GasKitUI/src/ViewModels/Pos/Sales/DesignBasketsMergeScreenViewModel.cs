/*
 * Provides a merge screen with three identical sample merge-list entries wrapped in a
 * ListCollectionView. MergeBaskets and MergeAllBaskets have private setters and are not assigned
 * here, so they read null.
 */
using Catel.MVVM;
using ObraLix.ViewModels;
using System.Collections.ObjectModel;
using System.Windows.Data;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignBasketsMergeScreenViewModel : GkViewModelBase
  {

    public DesignBasketsMergeScreenViewModel()
    {
      var bl = new ObservableCollection<DesignBasketMergeListItemViewModel>();
      bl.Add(new DesignBasketMergeListItemViewModel());
      bl.Add(new DesignBasketMergeListItemViewModel());
      bl.Add(new DesignBasketMergeListItemViewModel());
      Baskets = new ListCollectionView(bl);
    }
        
    public Command MergeBaskets
    {
      get;
      private set;
    }
    public Command MergeAllBaskets
    {
      get;
      private set;
    }


    public ListCollectionView Baskets
    {
     get;
     set;
    }
  }
}
