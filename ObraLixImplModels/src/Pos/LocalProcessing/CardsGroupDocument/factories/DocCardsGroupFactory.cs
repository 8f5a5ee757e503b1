/*
 * Creates cards group rows of a document and hands each one the two price-row factories, so each
 * DocCardsGroup can build its own fuel and goods price items. Both child factories and the log are
 * fixed at construction and shared by every group this factory creates. Only the row id, document
 * id and sales-side manager vary from call to call.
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
    public class DocCardsGroupFactory : IDocCardsGroupFactory
    {
        #region Constructors

        public DocCardsGroupFactory(IDocCardFuelPriceFactory DocCardFuelPriceFactory,
                                    IDocCardGoodsPriceFactory DocCardGoodsPriceFactory, ILog Log)
        {
            // All three dependencies are checked before any field is set, so a null argument
            // throws without leaving a partly built factory.
            Argument.IsNotNull("DocCardGoodsPriceFactory", DocCardGoodsPriceFactory);
            Argument.IsNotNull("CardFuelPriceFactory", DocCardFuelPriceFactory);
            Argument.IsNotNull("Log", Log);

            // The group log is derived under "Pos.DocCardsGroup". The price items keep the logs
            // their own factories derived, not this one.
            m_Log = Log.DuplicateAdd("Pos.DocCardsGroup");
            m_DocCardFuelPriceFactory = DocCardFuelPriceFactory;
            m_DocCardGoodsPriceFactory = DocCardGoodsPriceFactory;
        }

        #endregion

        #region Interface Methods and Properties

        /// <summary>
        /// Here the row id comes before the document id, the reverse of the price factories'
        /// CreateItem. It is passed to the DocCardsGroup constructor in this same order.
        /// </summary>
        public IDocCardsGroup CreateItem(Id<CMisc> RowId, Id<CDocument> DocumentId,
                                         IGkSalesCardsGroupDocManager GkCardsGroupDocManager)
        {
            return new DocCardsGroup(RowId, DocumentId, GkCardsGroupDocManager, m_DocCardFuelPriceFactory,
                                     m_DocCardGoodsPriceFactory, m_Log);
        }

        #endregion

        #region Fields

        private readonly IDocCardFuelPriceFactory m_DocCardFuelPriceFactory;
        private readonly IDocCardGoodsPriceFactory m_DocCardGoodsPriceFactory;
        private readonly ILog m_Log;

        #endregion
    }
}
