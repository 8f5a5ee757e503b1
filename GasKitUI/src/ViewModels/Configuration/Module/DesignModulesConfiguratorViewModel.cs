/*
 * Builds a fixed list of two sample modules and exposes one ListCollectionView over that list
 * through both Items and GroupableItemsView. The constructor sets neither SelectedModule nor
 * CurrentGrouping, so both stay null.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using CoreCs.Collections;
using ObraLix.ViewModels.Common;

namespace GasKitUI.ViewModels.Configuration.Module
{
    /// <summary>
    /// Конфигуратор модулей
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignModulesConfiguratorViewModel
    {
        #region Конструкторы

        /// <summary>
        /// Инициирует новый экземпляр класса <see cref="DesignModulesConfiguratorViewModel" />.
        /// </summary>
        public DesignModulesConfiguratorViewModel()
        {
            Modules = new ObservableCollection<DesignModuleDataViewModel>();
            // The two entries differ only in their user comment. Because each uses the commented
            // constructor, both report IsConnected as false.
            Modules.Add(new DesignModuleDataViewModel("Обычный компьютер"));
            Modules.Add(new DesignModuleDataViewModel("Необычный компьютер"));
           
            // The chained assignment gives both properties the same view object, so sorting,
            // filtering or grouping set through one is visible through the other.
            GroupableItemsView = Items = new ListCollectionView(Modules);
        }
        #endregion

        #region Свойства

        public ObservableCollection<DesignModuleDataViewModel> Modules { get; set; }
   
        public ListCollectionView Items { get; set; }

        public ListCollectionView GroupableItemsView { get; set; }

        public DesignModuleDataViewModel SelectedModule { get; set; }

        /// <summary>
        /// Текущяя группировка
        /// </summary>
        public IItemsCollectionView<ModuleGrouping?> CurrentGrouping { get; private set; }

        #endregion
    }
}
