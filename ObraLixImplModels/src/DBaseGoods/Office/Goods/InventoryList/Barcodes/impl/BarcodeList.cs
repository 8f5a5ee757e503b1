/*
 * Keeps an observable list of barcode models in step with a lower-level barcode list. The
 * constructor subscribes to the source's list-changed event, and each event is passed through the
 * dispatcher service. On a whole-list change the collection is cleared and rebuilt by index
 * through the factory, between BeginUpdate and EndUpdate on the source. After the first rebuild
 * the list marks itself ready and raises ManagerReady that one time. Dispose only removes the
 * event subscription.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.impl
{
    using System;
    using System.Collections.ObjectModel;
    using VelveTo;
    using VelveTo.Office.Goods.InventoryList;
    using VelveTo.Common;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
    using CoreCli.Log;
    using CoreCs.Services;

    public class BarcodeList : IBarcodeList
    {
        private readonly IGkBarcodeList m_GkManager;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IBarcodeDataFactory m_BarcodeDataFactory;
        private readonly ILog m_Log;

        public BarcodeList(IGkBarcodeList GkBarcodesDictionary,
                           IDispatcherService DispatcherService,
                           IBarcodeDataFactory BarcodeDataFactory,
                           ILog Log)
        {
            m_GkManager = GkBarcodesDictionary;
            m_DispatcherService = DispatcherService;
            m_BarcodeDataFactory = BarcodeDataFactory;
            m_Log = Log;
            m_GkManager.ItemsListChanged += GkManagerOnItemsListChanged;
            Items = new ObservableCollection<IBarcodeData>();
        }

        public bool IsManagerReady { get; private set; }
        public ObservableCollection<IBarcodeData> Items { get; private set; }

        private void UpdateItems(ItemsListChangedEventArgs ChangedEventArgs)
        {
            // Changes of any other list kind are ignored, so Items and readiness change only on
            // whole-list updates.
            if (ChangedEventArgs.Data.DeviceListKind != VelveTo.DeviceListKind.ItemsList)
                return;
            m_GkManager.BeginUpdate();
            Items.Clear();
            uint i = 0, count = m_GkManager.GetListItemsCount();
            for (; i < count; i++)
                Items.Add(m_BarcodeDataFactory.CreateItem(i, m_GkManager, m_Log));
            m_GkManager.EndUpdate();
            // Readiness is set only once; later rebuilds do not raise ManagerReady again.
            if (!IsManagerReady)
            {
                IsManagerReady = true;
                OnManagerReady();
            }
        }

        private void GkManagerOnItemsListChanged(object Sender, ItemsListChangedEventArgs E)
        {
            // The rebuild runs through the dispatcher service rather than directly on the thread
            // that raised the event.
            m_DispatcherService.Invoke(delegate { UpdateItems(E); });
        }

        public void Dispose()
        {
            m_GkManager.ItemsListChanged -= GkManagerOnItemsListChanged;
        }

        public event EventHandler ManagerReady;

        private void OnManagerReady()
        {
            // Copying the delegate first means a handler that unsubscribes between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = ManagerReady;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }
}
