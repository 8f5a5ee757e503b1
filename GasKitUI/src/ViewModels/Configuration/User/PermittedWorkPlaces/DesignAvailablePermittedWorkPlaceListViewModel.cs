/*
 * Provides six sample workplace descriptions for a list of workplaces that can be permitted. Each
 * entry comes from the parameterless description constructor, so all six carry the same comment
 * text. The local collection shares the property's name and is assigned through this.
 */
using GasKitUI.ViewModels.Configuration.WorkPlace;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
  class DesignAvailablePermittedWorkPlaceListViewModel
  {
    public DesignAvailablePermittedWorkPlaceListViewModel()
    {
      ObservableCollection<DesignWorkPlaceDescriptionViewModel> WorkPlaces = new ObservableCollection<DesignWorkPlaceDescriptionViewModel>();
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );
      WorkPlaces.Add( new DesignWorkPlaceDescriptionViewModel() );

      this.WorkPlaces = WorkPlaces;
    }

    public ObservableCollection<DesignWorkPlaceDescriptionViewModel> WorkPlaces { get; set; }
  }
}
