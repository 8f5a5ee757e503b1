/*
 * Specializes the document line wrapper for inventory counts. It adds validation for the counted
 * amount and the difference between the counted and the recorded amount. A NewAmount change
 * handler raises the difference's change notice and is removed on disposal.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using System;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory
{
    public class InventoryGoodDocumentItemData : GoodDocumentItemData<IInventoryGoodDocumentItem>
    {
        public InventoryGoodDocumentItemData(IInventoryGoodDocumentItem Item, IGoodsList GoodList, ILog Log)
            : base(Item, GoodList, Log)
        {
            GoodDocumentItem.NewAmount.ValueChanged += NewGoodAmountValueChanged;
            // Collects the validation results of NewAmount alone, apart from the line-wide Errors.
            RegisterDisposable(NewAmountValidationHelper = new ValidationResultsHelper(Log, GoodDocumentItem.NewAmount));
        }

        public IValidationResultsHelper NewAmountValidationHelper { get; private set; }

        /// <summary>
        /// Computed on each read as NewAmount minus OldAmount; for example, a recorded 10 and a
        /// counted 7 give -3.
        /// </summary>
        public double GoodAmountMargin
        {
            get { return GoodDocumentItem.NewAmount.GetVal() - GoodDocumentItem.OldAmount.GetVal(); }
        }

        protected override void OnDisposing()
        {
            GoodDocumentItem.NewAmount.ValueChanged -= NewGoodAmountValueChanged;
            base.OnDisposing();
        }

        private void NewGoodAmountValueChanged(object Sender, EventArgs Args)
        {
            RaisePropertyChanged(() => GoodAmountMargin);
        }
    }
}
