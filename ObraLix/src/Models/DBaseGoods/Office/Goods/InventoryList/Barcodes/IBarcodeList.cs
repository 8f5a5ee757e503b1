/*
 * Exposes barcodes as an ObservableCollection, which raises change events when items are added or
 * removed, and is disposable.
 */
using System;
using System.Collections.ObjectModel;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes
{
    public interface IBarcodeList : IManager, IDisposable
    {
        ObservableCollection<IBarcodeData> Items { get; }
    }
}
