/*
 * Popup content that lets staff pick goods from a list inside a grid combo box. A mouse-up on a
 * list item sends its GoodData to the view model's SelectGoods command. On close, the list's
 * current selection is written back to the enclosing GridEditorComboBox, unless Escape closed it.
 * Arrow keys are swallowed here so they do not move through the grid behind.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsControls.ValidateableControls.ValueEditor;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.impl;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
    [ViewModelType(typeof(GoodsPopupViewModel))]
    public partial class GoodsPopupControl : GkPopupContentControl
    {
        public GoodsPopupControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Escape keeps the combo box's earlier value. Any other close copies the list selection,
        /// which may be null, into the combo box.
        /// </summary>
        protected override void OnClosing()
        {
            var Control = UiHelper.FindVisualParent<GridEditorComboBox>(this);
            if (Control != null && Control.IsClosedByEscape == false)
                Control.SelectedItem = goodsListBox.SelectedItem;
        }

        /// <summary>
        /// Arrow keys are marked handled after the base runs, so they stop at the popup instead of
        /// reaching parent controls.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            switch (e.Key)
            {
                case Key.Left:
                case Key.Up:
                case Key.Right:
                case Key.Down:
                    e.Handled = true;
                    break;
            }
        }

        private void ListBoxItem_MouseUp(object Sender, MouseButtonEventArgs E)
        {
            var ListBoxItem = Sender as ListBoxItem;
            if (ListBoxItem == null)
                return;

            var Data = ListBoxItem.Content as GoodData;
            SelectGoods(Data);
        }

        /// <summary>
        /// Does nothing for a null item or when no GoodsPopupViewModel is attached.
        /// </summary>
        private void SelectGoods(GoodData data)
        {
            if (data == null)
                return;

            if (this.ViewModel == null)
                return;

            var ViewModel = this.ViewModel as GoodsPopupViewModel;
            if (ViewModel == null)
                return;

            ViewModel.SelectGoods.Execute(data);
        }
    }
}
