/*
 * Exposes completed goods documents through the shared manager base, building each document on
 * demand instead of holding them here. Lookups by document id and by position both hand the
 * factory the same injected lower-level document manager, so every produced document reads from
 * that one source. The item count is also read straight from that source.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.impl
{
    using VelveTo.Office.Goods.CompletedGoodsDocuments;
    using ObraLixImpl.Models.Common.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments;
    using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Services;

    internal class CompletedGoodsDocumentManager : ManagerBase<ICompletedGoodsDoc, CDocument>,
                                                   ICompletedGoodsDocumentManager
    {
        private readonly IGkCompletedGoodsDocumentManager m_GkCompletedGoodsDocumentManager;
        private readonly ICompletedGoodsDocFactory m_CompletedGoodsDocFactory;
        private readonly ILog m_Log;

        public CompletedGoodsDocumentManager(IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager,
                                             ICompletedGoodsDocFactory CompletedGoodsDocFactory,
                                             IDispatcherService DispatcherService,
                                             ILog Log) : base(GkCompletedGoodsDocumentManager, DispatcherService, Log)
        {
            // Catel throws on a null argument, so a missing dependency fails at construction
            // rather than on the first fetch or count.
            Catel.Argument.IsNotNull("GkCompletedGoodsDocumentManager", GkCompletedGoodsDocumentManager);
            Catel.Argument.IsNotNull("CardFactory", CompletedGoodsDocFactory);
            Catel.Argument.IsNotNull("Log", Log);
            m_GkCompletedGoodsDocumentManager = GkCompletedGoodsDocumentManager;
            m_CompletedGoodsDocFactory = CompletedGoodsDocFactory;
            m_Log = Log;
        }

        public override ICompletedGoodsDoc FetchItem(Id<CDocument> Id)
        {
            return m_CompletedGoodsDocFactory.CreateItem(Id, m_GkCompletedGoodsDocumentManager);
        }

        public override ICompletedGoodsDoc FetchItem(uint Index)
        {
            return m_CompletedGoodsDocFactory.CreateItem(Index, m_GkCompletedGoodsDocumentManager);
        }

        public override uint GetItemsCount()
        {
            // The count is asked of the source on every call; nothing is cached in this class.
            return m_GkCompletedGoodsDocumentManager.GetCompletedDocsCount();
        }
    }
}
