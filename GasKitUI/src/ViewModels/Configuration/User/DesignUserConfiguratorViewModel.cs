/*
 * Builds two sample user editors and wraps them in a ListCollectionView; each comes from the
 * one-argument editor constructor, so only its full name is set and its other properties stay
 * null. The local list shares the property's name, so the property is assigned through this.
 */
using GasKitUI.ViewModels.Configuration.User;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;

namespace GasKitUI.ViewModels.Configuration.User
{
  [ExcludeFromCodeCoverage]
  class DesignUserConfiguratorViewModel
  {
    public ListCollectionView Items { get; set; }

    public DesignUserConfiguratorViewModel()
    {
      ObservableCollection<DesignUserEditorViewModel> Items = new ObservableCollection<DesignUserEditorViewModel>();
      Items.Add( new DesignUserEditorViewModel( "Иванова Н.А" ) );
      Items.Add( new DesignUserEditorViewModel( "Петрова Н.А" ) );

      this.Items = new ListCollectionView( Items );
    }
  }
}
