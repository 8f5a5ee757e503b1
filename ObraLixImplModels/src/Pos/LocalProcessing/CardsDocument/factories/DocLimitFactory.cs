/*
 * Creates DocLimit items for one fuel kind of one card within a document. Each limit receives the
 * caller's sales card document manager and a log with a Pos.DocLimit scope, which the constructor
 * derives once.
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
    public class DocLimitFactory : IDocLimitFactory
    {
        #region Private vars and construction

        private readonly ILog m_Log;

        public DocLimitFactory(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            // Every DocLimit created by this factory shares this single scoped log.
            m_Log = Log.DuplicateAdd("Pos.DocLimit");
        }

        #endregion

        public IDocLimit CreateItem(Id<CDocument> DocumentId, Id<CLocalCard> Id, Id<CFuelKind> FuelKindId, IGkSalesCardsDocManager GkSalesCardsDocManager)
        {
            // The document id comes first here and the card id second, the opposite of the order
            // DocCardFactory uses for DocCard.
            return new DocLimit(DocumentId , Id, FuelKindId, GkSalesCardsDocManager, m_Log);
        }
    }
}
