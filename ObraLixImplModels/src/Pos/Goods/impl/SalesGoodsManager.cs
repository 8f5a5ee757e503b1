/*
 * Keeps the POS goods collection in step with the GK goods manager through ManagerBase. The
 * injected factory builds models either by id or by index, and the count is read directly from GK.
 * Each item added to the synchronizable collection triggers a re-sort. The same GK manager is
 * passed to the base and to every created model, so each model reads its own data from that
 * source.
 */
namespace ObraLixImpl.Models.Pos.Goods.impl {
    using CoreCs.BaseTypes;
    using CoreCs.Comparers;
    using CoreCs.Services;
    using CoreCs.Values.common;
    using VelveTo.SalesManager.GoodsManager;
    using ObraLix.Models.Common;
    using System;
    using LogId = CoreCli.Log.LogId;
    using ObraLix.Models.Pos.Goods;
    using ObraLix.Models.Pos.Goods.factories;
    using ObraLixImpl.Models.Common.impl;


    internal class SalesGoodsManager : ManagerBase<IGoods, CGoods>, ISalesGoodsManager {
        #region Constructor / Destructor
        public SalesGoodsManager(IGkSalesGoodsManager GkSalesGoodsManager, IGoodsFactory GoodsFactory,IDispatcherService DispatcherService, CoreCli.Log.ILog Log)
            : base(GkSalesGoodsManager, DispatcherService, Log) {
            Catel.Argument.IsNotNull("GoodsFactory", GoodsFactory);
            this.GkSalesGoodsManager = GkSalesGoodsManager;
            this.GoodsFactory = GoodsFactory;
            // Orders goods by the value of their Id using ascending CompareTo; for ids 7 and 3,
            // the goods with id 3 comes first.
            m_Comparer = new CustomComparer<IGoods>((Lhs, Rhs) => Lhs.Id.GetValue().CompareTo(Rhs.Id.GetValue()));
            // Subscribing in the constructor makes sorting active from the first item added
            // onward.
            GetSyncronizableCollection().Added += CollectionOnItemAdded;
        }
        #endregion

        #region abstract implementation
        /// <summary>
        /// Создать модель в зависимости от версии прошивки верстака
        /// </summary>
        /// <param name="Id">Id</param>
        public override IGoods FetchItem(Id<CGoods> Id) {
            return GoodsFactory.CreateGoods(Id, GkSalesGoodsManager);
        }
        /// <summary>
        /// Создать модель в зависимости от версии прошивки верстака
        /// </summary>
        /// <param name="Index">Index</param>
        public override IGoods FetchItem(uint Index) {
            // Index-based creation lets the base walk GK items from 0 up to GetItemsCount without
            // knowing their ids.
            return GoodsFactory.CreateGoodsByIndex(Index, GkSalesGoodsManager);
        }
        /// <summary>
        /// Количество объектов коллекции в ГК
        /// </summary>
        /// <returns>Количество</returns>
        public override uint GetItemsCount() {
            return GkSalesGoodsManager.GetGoodsCount();
        }
        #endregion
        #region members
        IGkSalesGoodsManager GkSalesGoodsManager { get; set; }
        IGoodsFactory GoodsFactory { get; set; }

        #endregion

        #region События
        /// <summary>
        /// SortItems runs after every single addition, so adding n items sorts the collection n
        /// times.
        /// </summary>
        void CollectionOnItemAdded(object Sender, CollectionChangedArg<IGoods> E) {
            SortItems();
		}
		#endregion
    }
}
