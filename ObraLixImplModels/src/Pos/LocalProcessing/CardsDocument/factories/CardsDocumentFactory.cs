/*
 * Builds card document items for the card document list manager. The base factory is given the
 * concrete CardsDocument type, which it instantiates. The override below adds the doc card factory
 * as an extra argument for each document, so every document can create its own cards.
 */
#region

using System.Diagnostics.CodeAnalysis;
using Catel;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class CardsDocumentFactory : ListManagerItemFactory<CoreCs.BaseTypes.CDocument, ICardsDocument,
        IGkCardsDocument, IGkSalesCardsDocManager>, ICardsDocumentFactory
    {
        private readonly IDocCardFactory m_DocCardFactory;

        public CardsDocumentFactory(IDocCardFactory DocCardFactory)
            :base(typeof(ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl.CardsDocument))
        {
            Argument.IsNotNull("DocCardFactory", DocCardFactory);
            m_DocCardFactory = DocCardFactory;
        }

        protected override object[] GetAdditionalParams()
        {
            // The array holds the doc card factory as its single extra argument for each
            // CardsDocument that the base creates.
            return new object[] { m_DocCardFactory };
        }
    }
}
