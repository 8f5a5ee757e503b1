/*
 * Creates fuel price rows for a cards group document. Each DocCardFuelPrice gets the document id,
 * row id, fuel kind id and sales-side document manager from the caller. Every item from this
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
    public class DocCardFuelPriceFactory : IDocCardFuelPriceFactory
    {
        #region Constructors

        /// <summary>
        /// A null log throws through Catel's Argument.IsNotNull. Otherwise the factory keeps the
        /// value DuplicateAdd returns for "Pos.DocCardFuelPrice", not the injected log itself.
        /// </summary>
        public DocCardFuelPriceFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);

            m_Log = Log.DuplicateAdd("Pos.DocCardFuelPrice");
        }

        #endregion

        #region Interface Methods and Properties

        /// <summary>
        /// Every call builds a new instance; nothing is cached or checked here.
        /// </summary>
        public IDocCardFuelPrice CreateItem(Id<CDocument> DocumentId, Id<CMisc> RowId, Id<CFuelKind> FuelKindId,
                                            IGkSalesCardsGroupDocManager GkCardsGroupDocManager)
        {
            return new DocCardFuelPrice(DocumentId, RowId, FuelKindId, GkCardsGroupDocManager, m_Log);
        }

        #endregion

        #region Fields

        private readonly ILog m_Log;

        #endregion
    }
}
