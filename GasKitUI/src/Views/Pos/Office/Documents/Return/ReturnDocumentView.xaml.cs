/*
 * Connects the return-document editor screen to its item grid. When a
 * ReturnGoodDocumentEditorScreenViewModel becomes the view model, the view hands it the grid
 * declared in XAML. On load, the view widens the grid's second column using a width from
 * MainWndSizeServiceHelper. Both overrides call the base method first, so the shared
 * DocumentViewBase behaviour always runs before the return-specific steps.
 */
namespace GasKitUI.Views.Pos.Office.Documents.Return
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return;
    using LibCsBaseControls;

    /// <summary>
    /// Интерфейс представления для окна редактирования возврата
    /// </summary>
    [ViewModelType(typeof(ReturnGoodDocumentEditorScreenViewModel))]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    public partial class ReturnDocumentView : Common.DocumentViewBase
    {
        #region Constructors

        /// <summary>
        /// Ctor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ReturnDocumentView()
        {
            // Builds the XAML content, including the returnDocumentItemsDataGrid field that both
            // overrides below read.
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
            var screenViewModel = ViewModel as ReturnGoodDocumentEditorScreenViewModel;
            // A null or differently typed view model is skipped, so the grid is only ever handed
            // to a return editor view model.
            if (screenViewModel == null)
            {
                return;
            }

            // установка сетки
            screenViewModel.SetDocumentItemsGrid(returnDocumentItemsDataGrid);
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
            var grid = returnDocumentItemsDataGrid;
            // Indexing Columns[1] needs at least two columns, and this guard prevents an
            // out-of-range exception on a grid that has fewer.
            if (grid != null && grid.Columns.Count >= 2)
            {
                // The helper turns the two constants into a width for the second column.
                var propWidth = MainWndSizeServiceHelper.CalcCollumnWidth(340, 790);
                // A zero or negative result leaves the width set in XAML unchanged.
                if (propWidth > 0)
                {
                    grid.Columns[1].Width = propWidth;
                }
            }
        }

        #endregion
    }
}
