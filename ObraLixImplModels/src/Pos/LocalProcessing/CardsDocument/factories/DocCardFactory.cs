/*
 * Creates DocCard items, each for one card within one document. Every card receives the sales card
 * document manager passed by the caller, the shared document limit factory, and a log with a
 * Pos.DocCard scope. The factory keeps no per-card state, so each call returns a new DocCard.
 */
#region

using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class DocCardFactory: IDocCardFactory
    {
        #region Private vars and construction

        private readonly IDocLimitFactory m_DocLimitFactory;
        private readonly ILog m_Log;

        public DocCardFactory(IDocLimitFactory DocLimitFactory, ILog Log)
        {
            Argument.IsNotNull("DocLimitFactory", DocLimitFactory);
            Argument.IsNotNull("Log", Log); 
            // The scoped log is derived once, here in the constructor, and the same instance is
            // shared by every DocCard this factory creates.
            m_Log = Log.DuplicateAdd("Pos.DocCard");
            m_DocLimitFactory = DocLimitFactory;
        }

        #endregion

        public IDocCard CreateItem(Id<CLocalCard> CardId, Id<CDocument> DocumentId, IGkSalesCardsDocManager GkSalesCardsDocManager)
        {
            // The card id comes before the document id here, the same order as in this method's
            // parameters.
            return new DocCard(CardId, DocumentId, GkSalesCardsDocManager, m_DocLimitFactory, m_Log);
        }
    }
}
