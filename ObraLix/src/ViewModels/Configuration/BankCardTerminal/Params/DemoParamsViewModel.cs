/*
 * Exposes the demo terminal's simulation kind as a selectable list. The constructor passes the
 * allowed kinds, the current kind and a setter that writes back into the params to the collection
 * view factory. The built view is the only state the class keeps.
 */
using CoreCs.Values.common.Value;
using VelveTo.Configurator.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;
using CoreCs.Collections;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal.Params
{
    public class DemoParamsViewModel : GkViewModelBase
    {
        public DemoParamsViewModel(
            IDemoParams Params,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory
            )
        {
            Catel.Argument.IsNotNull(nameof(Params), Params);
            Catel.Argument.IsNotNull(nameof(AsyncItemsCollectionViewFactory), AsyncItemsCollectionViewFactory);
            // Items are shown as they are through an identity projection, and a chosen kind is
            // written back through Params.SetSimulationKind. The builder is switched to Async
            // before Build.
            SimulationKinds = AsyncItemsCollectionViewFactory.Create(Params.AppropriateSimulationKinds, Params.SimulationKind, it => it, param => Params.SetSimulationKind(param), "Demo_SetSimulationKind")
                .Async()
                .Build();
        }

        public IItemsCollectionView<TDemoBankCardTerminalSimulationKinds?> SimulationKinds { get; private set; }
    }
}
