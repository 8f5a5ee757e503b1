/*
 * Holds view data for goods documents. GoodsInfo pairs a goods collection view with the last
 * selected good. GoodDocumentData is the base wrapper that a document list shows for each
 * document: it keeps the model document and exposes supply and retail sums and a node name, which
 * are empty by default until a subclass overrides them.
 */
using CoreCs.Collections;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public class GoodsInfo
    {
        public GoodsInfo(IItemsCollectionView<IGoodData> Goods, IGoodData LastSelectedGood)
        {
            this.Goods = Goods;
            this.LastSelectedGood = LastSelectedGood;
        }

        public IItemsCollectionView<IGoodData> Goods { get; private set; }
        public IGoodData LastSelectedGood { get; private set; }
    }

    public abstract class GoodDocumentData<TDocument, TItem> : ObservableObjectBase
        where TDocument : class, IGoodDocument<TItem>
        where TItem : class, IGoodDocumentItem
    {
        protected GoodDocumentData(TDocument GoodDocument)
        {
            this.GoodDocument = GoodDocument;
        }

        /// <summary>
        /// Null unless a subclass overrides it, so bindings must accept a missing sum.
        /// </summary>
        public virtual ISum SupplySum
        {
            get { return null; }
        }

        public virtual ISum RetailSum
        {
            get { return null; }
        }

        public virtual string NodeName
        {
            get { return ""; }
        }

        public TDocument GoodDocument { get; set; }
    }
}
