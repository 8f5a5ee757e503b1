/*
 * Builds cards group document objects for a list manager. The constructor gives the generic base
 * the concrete CardsGroupDocument type. The override supplies the doc cards group factory as the
 * only extra parameter the base asks for.
 */
#region

using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using ObraLixImpl.Models.Common.factories;
using ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl;
using Catel;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.factories
{
    [ExcludeFromCodeCoverage]
    public class CardsGroupDocumentFactory : ListManagerItemFactory
        <CDocument,
        ICardsGroupDocument,
        IGkCardsGroupDocument,
        IGkSalesCardsGroupDocManager>, ICardsGroupDocumentFactory
    {
        #region Constructors

        /// <summary>
        /// The factory is required: a null value makes Catel's Argument.IsNotNull throw before
        /// anything is stored.
        /// </summary>
        public CardsGroupDocumentFactory(IDocCardsGroupFactory DocCardsGroupFactory)
            : base(typeof (CardsGroupDocument.impl.CardsGroupDocument))
        {
            Argument.IsNotNull("CardsGroupFactory", DocCardsGroupFactory);

            m_DocCardsGroupFactory = DocCardsGroupFactory;
        }

        #endregion

        #region Methods

        /// <summary>
        /// A new one-element array is built on each call, so one caller cannot alter the array
        /// another call returns.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[]
                   {
                           m_DocCardsGroupFactory
                   };
        }

        #endregion

        #region Fields

        private readonly IDocCardsGroupFactory m_DocCardsGroupFactory;

        #endregion
    }
}
