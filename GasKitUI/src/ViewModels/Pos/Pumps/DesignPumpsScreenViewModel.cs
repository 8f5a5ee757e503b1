/*
 * Creates three pump stubs, each with a different status wrapped in DummyValue, and exposes them
 * only through a ListCollectionView built over a local ObservableCollection.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using GasKitUI.ViewModels.Helpers;
using VelveTo.SalesManager.FuelManager;

namespace GasKitUI.ViewModels.Pos.Pumps
{
    /// <summary>
    /// Конструктор заглушка
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignPumpsScreenViewModel
    {
        public ListCollectionView Pumps { get; set; }

        public DesignPumpsScreenViewModel()
        {
            var pumps = new ObservableCollection<DesignPumpViewModel>
            {
            };

            // Each DummyValue is typed PumpStates?, so it could also carry null; here only
            // Filling, Calling and Idle are set.
            pumps.Add(new DesignPumpViewModel { DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Filling) });
            pumps.Add(new DesignPumpViewModel { DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Calling) });
            pumps.Add(new DesignPumpViewModel { DisplayStatus = new DummyValue<PumpStates?>(PumpStates.Idle) });

            // The local collection is reachable only through this view. The view would follow
            // later changes, but nothing adds to the collection after construction.
            Pumps = new ListCollectionView(pumps);
        }
    }
}
