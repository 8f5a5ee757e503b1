/*
 * Fills an observable list with three sample fuel income rows: one from the parameterless
 * constructor and two built from their own id, fuel, colour, flags and date.
 */
using System;
using System.Collections.ObjectModel;

namespace GasKitUI.ViewModels.Pos.FuelIncomes
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignFuelIncomeManagerViewModel
    {
        public ObservableCollection<DesignFuelIncomeListItemViewModel> FuelIncomes { get; set; }
        public DesignFuelIncomeManagerViewModel()
        {
            FuelIncomes = new ObservableCollection<DesignFuelIncomeListItemViewModel>();
            FuelIncomes.Add(new DesignFuelIncomeListItemViewModel());
            FuelIncomes.Add(new DesignFuelIncomeListItemViewModel(1, "А-92", "#2EBBD1", false, false, false, new DateTime(2012, 12, 12)));
            // This row has editing off but both activation flags on, while the row above has all
            // three flags off, so the list shows different flag combinations.
            FuelIncomes.Add(new DesignFuelIncomeListItemViewModel(2, "A-80", "#00FF33", false, true, true, new DateTime(2012, 12, 12)));
        }
    }
}
