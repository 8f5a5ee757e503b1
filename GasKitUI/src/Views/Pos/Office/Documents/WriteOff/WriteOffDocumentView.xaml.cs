namespace GasKitUI.Views.Pos.Office.Documents.WriteOff
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff;
    using LibCsBaseControls;

    /// <summary>
    /// Класс DataGrid для элементов документа списания товара
    /// </summary>
    [ExcludeFromCodeCoverage]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    internal class WriteOffDocumentItemsDataGrid : LibCsControls.GkDataGrid<WriteOffGoodDocumentItemData>
    {

    }

    /// <summary>
    /// Интерфейс представления для окна редактирования списания товара
    /// </summary>
    [ViewModelType(typeof(WriteOffGoodDocumentEditorScreenViewModel))]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Local")]
    public partial class WriteOffDocumentView : Common.DocumentViewBase
    {
        #region Constructors

        /// <summary>
        /// Ctor
        /// </summary>
        [ExcludeFromCodeCoverage]
        public WriteOffDocumentView()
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
            var screenViewModel = ViewModel as WriteOffGoodDocumentEditorScreenViewModel;
            if (screenViewModel == null)
            {
                return;
            }

            // установка сетки
            screenViewModel.SetDocumentItemsGrid(writeOffDocumentItemsDataGrid);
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
            var grid = writeOffDocumentItemsDataGrid;
            if (grid != null && grid.Columns.Count >= 2)
            {
                var propWidth = MainWndSizeServiceHelper.CalcCollumnWidth(340, 790);
                if (propWidth > 0)
                {
                    grid.Columns[1].Width = propWidth;
                }
            }
        }

        #endregion
    }
}
