/*
 * Wraps two identical counter view models in a WPF ListCollectionView, which adds current-item
 * tracking, sorting and filtering over the collection, and sets Test to -15.
 */
namespace GasKitUI.ViewModels.Pos.Pumps
{
    #region Using Directives

    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Data;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignCountersScreenViewModel
    {
        public ListCollectionView Nozzles { get; set; }
        public double Test { get; set; }

        public DesignCountersScreenViewModel()
        {
            var list = new ObservableCollection<DesignCounterViewModel>();

            list.Add(new DesignCounterViewModel());
            list.Add(new DesignCounterViewModel());
            Nozzles = new ListCollectionView(list);

            Test = -15;
        }
    }
}
