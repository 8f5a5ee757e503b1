/*
 * Builds a sample level meter with its own tank and channel, plus collection views offering two
 * tanks and two channels to choose from. Tank and Channel are separate instances and are not among
 * the items in Tanks or LevelMeterChannels. Both commands are never assigned and stay null, and
 * IsCheckRunning stays false.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using System.Windows.Input;
using GasKitUI.ViewModels.Configuration.FuelTank;
using GasKitUI.ViewModels.Configuration.LevelMeterChannel;

namespace GasKitUI.ViewModels.Configuration.LevelMeter
{
  [ExcludeFromCodeCoverage]
  internal class DesignLevelMeterViewModel
  {
    public DesignFuelTankViewModel Tank { get; set; }

    public DesignLevelMeterChannelViewModel Channel { get; set; }

    public uint Address { get; set; }

    public ListCollectionView Tanks { get; set; }

    public ListCollectionView LevelMeterChannels { get; set; }

    public ICommand CheckConnection { get; private set; }

    public ICommand StopCheckingConnection { get; private set; }

    public bool IsCheckRunning { get; set; }

    public DesignLevelMeterViewModel()
    {
      Tank = new DesignFuelTankViewModel();
      Channel = new DesignLevelMeterChannelViewModel();
      Address = 123;

      // Each ObservableCollection is wrapped in its own ListCollectionView, so later changes to
      // either collection show through the matching view.
      var designTanksCollection = new ObservableCollection<DesignFuelTankViewModel>();
      designTanksCollection.Add(new DesignFuelTankViewModel());
      designTanksCollection.Add(new DesignFuelTankViewModel());
      Tanks = new ListCollectionView(designTanksCollection);

      var designLevelMeterChannelsCollection = new ObservableCollection<DesignLevelMeterChannelViewModel>();
      designLevelMeterChannelsCollection.Add(new DesignLevelMeterChannelViewModel());
      designLevelMeterChannelsCollection.Add(new DesignLevelMeterChannelViewModel());
      LevelMeterChannels = new ListCollectionView(designLevelMeterChannelsCollection);
    }
  }
}
