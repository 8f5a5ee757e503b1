/*
 * Creates goods price rows for a cards group document. Each DocCardGoodsPrice gets the document
 * id, row id, department id and sales-side document manager from the caller. Every item from this
 * factory also receives the same log.
 */
#region

using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl;
using Catel;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class DocCardGoodsPriceFactory : IDocCardGoodsPriceFactory
    {
        #region Constructors

        /// <summary>
        /// A null log throws through Catel's Argument.IsNotNull. Otherwise the factory keeps the
        /// value DuplicateAdd returns for "Pos.DocCardGoodsPrice", not the injected log itself.
        /// </summary>
        public DocCardGoodsPriceFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);

            m_Log = Log.DuplicateAdd("Pos.DocCardGoodsPrice");
        }

        #endregion

        #region Interface Methods and Properties

        /// <summary>
        /// Every call builds a new instance; nothing is cached or checked here.
        /// </summary>
        public IDocCardGoodsPrice CreateItem(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CDepartment> DepatmentId,
                                             IGkSalesCardsGroupDocManager GkCardsGroupDocManager)
        {
            return new DocCardGoodsPrice(DocumentId, RowId, DepatmentId, GkCardsGroupDocManager, m_Log);
        }

        #endregion

        #region Fields

        private readonly ILog m_Log;

        #endregion
    }
}
