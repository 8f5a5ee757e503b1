/*
 * Provides two sample level meter channels; AddChannel and RemoveChannel are never assigned here
 * and stay null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Catel.MVVM;

namespace GasKitUI.ViewModels.Configuration.LevelMeterChannel
{
  [ExcludeFromCodeCoverage]
  internal class DesignLevelMeterChannelConfiguratorViewModel
  {
    public ObservableCollection<DesignLevelMeterChannelViewModel> Items { get; set; }

    public Command AddChannel { get; set; }

    public Command RemoveChannel { get; set; }

    public DesignLevelMeterChannelConfiguratorViewModel()
    {
      IList<DesignLevelMeterChannelViewModel> designItemsCollection = new List<DesignLevelMeterChannelViewModel>()
        {
          new DesignLevelMeterChannelViewModel(),
          new DesignLevelMeterChannelViewModel(),
        };

      // The ObservableCollection constructor copies the items out of the list, so later changes to
      // designItemsCollection would not reach Items.
      Items = new ObservableCollection<DesignLevelMeterChannelViewModel>(designItemsCollection);
    }
  }
}
