namespace GasKitUI.Views.Pos.Office.Documents.Supply
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Supply;
    using LibCsBaseControls;

    /// <summary>
    /// Класс DataGrid для элементов документа прихода по сети
    /// </summary>
    [ExcludeFromCodeCoverage]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    internal class SupplyDocumentItemsDataGrid : LibCsControls.GkDataGrid<SupplyGoodDocumentItemData>
    {

    }

    /// <summary>
    /// Интерфейс представления для окна редактирования прихода по сети
    /// </summary>
    [ViewModelType(typeof(SupplyGoodDocumentEditorScreenViewModel))]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    public partial class SupplyDocumentView : Common.DocumentViewBase
    {
        #region Constructors

        /// <summary>
        /// Ctor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public SupplyDocumentView()
        {
            InitializeComponent();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Действия на событие <see cref="IView.ViewModelChanged"/>
        /// </summary>
        protected override void OnViewModelChanged()
        {
            // вызов базового медота
            base.OnViewModelChanged();

            // привиденние типа вьюмодели
            var screenViewModel = ViewModel as SupplyGoodDocumentEditorScreenViewModel;
            if (screenViewModel == null)
            {
                return;
            }

            // установка сетки
            screenViewModel.SetDocumentItemsGrid(supplyDocumentItemsDataGrid);
        }

        /// <summary>
        /// Действия на событие <see cref="System.Windows.UIElement.OnLoaded"/>
        /// </summary>
        /// <param name="EventArgs">Аргументы события</param>
        protected override void OnLoaded(EventArgs EventArgs)
        {
            // вызов базового метода
            base.OnLoaded(EventArgs);

            // установка размера колонок грида
            var grid = supplyDocumentItemsDataGrid;
            if (grid != null && grid.Columns.Count >= 2)
            {
                var propWidth = MainWndSizeServiceHelper.CalcCollumnWidth(250, 700);
                if (propWidth > 0)
                {
                    grid.Columns[1].Width = propWidth;
                }
            }
        }

        #endregion
    }
}
