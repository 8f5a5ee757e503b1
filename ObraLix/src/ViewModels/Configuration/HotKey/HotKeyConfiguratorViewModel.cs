/*
 * Exposes the hot key configurator's item collection to the configuration screen, and hands the
 * screen, navigation and command factory to the shared configurator base.
 */
using System.Collections.ObjectModel;

using Catel;

using CoreCs.BaseTypes;

using ObraLix.Models.Configuration.HotKey;
using ObraLix.Screens.Configuration.HotKey;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.HotKey {
    public class HotKeyConfiguratorViewModel : ConfiguratorViewModelBase {
        public HotKeyConfiguratorViewModel(IHotKeyConfiguratorScreen Screen, IHotKeyConfigurator HotKeyConfigurator, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory) : base(Screen, GasKitNavigation, GkCommandFactory) {
            Argument.IsNotNull("HotKeyConfigurator", HotKeyConfigurator);

            // The configurator's own collection instance is assigned, not copied, so changes it
            // makes to its items are seen through HotKeys.
            HotKeys = HotKeyConfigurator.Items;
        }

        public ObservableCollection<IHotKeyEntriesList> HotKeys { get; private set; }
    }
}
