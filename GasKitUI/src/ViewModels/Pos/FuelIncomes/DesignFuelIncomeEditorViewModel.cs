/*
 * Supplies fixed sample data for a fuel income editor: an activation flag set to false and an
 * empty tank list.
 */
using System;
using System.Collections.Generic;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.FuelIncomes
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignFuelIncomeEditorViewModel
    {
        public DummyValueEditor<Nullable<bool>> IsActivated { get; set; }
        public DummyItemsCollectionView<string> Tanks { get; set; }
        public DesignFuelIncomeEditorViewModel()
        {
            IsActivated = new DummyValueEditor<Nullable<bool>>(false);
            // The list has no items, so any tank list bound to it shows no entries.
            Tanks = new DummyItemsCollectionView<string>(new List<string> { });
        }
    }
}
