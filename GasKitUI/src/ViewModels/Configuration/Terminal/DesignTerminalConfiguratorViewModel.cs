/*
 * Supplies two separately constructed terminal list items, each with Num 10. They are held in a
 * plain ObservableCollection assigned in the constructor rather than in a ListCollectionView.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.Terminal
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignTerminalConfiguratorViewModel
    {
        public DesignTerminalConfiguratorViewModel()
        {
            var vm = new ObservableCollection<DesignTerminalListItemViewModel>();
            vm.Add(new DesignTerminalListItemViewModel());
            vm.Add(new DesignTerminalListItemViewModel());
            Items = vm;
        }
        public ObservableCollection<DesignTerminalListItemViewModel> Items { get; set; }
    }
}
