/*
 * Ties cards group documents to the sales-side document manager by passing that manager, the
 * document factory, the dispatcher service and the log to the generic DocumentManager base. Beyond
 * that, the class only keeps its own references to the manager and the factory.
 */
#region

using CoreCli.Log;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument.factories;
using ObraLixImpl.Models.Common.impl;
using Catel;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsGroupDocument.impl
{
    internal class CardsGroupDocManager :
            DocumentManager
            <ICardsGroupDocument,
            IGkCardsGroupDocument,
            IGkSalesCardsGroupDocManager>,
            ICardsGroupDocManager
    {
        #region Constructors

        /// <summary>
        /// The base initializer runs before this body, so these null checks happen only after the
        /// base constructor has already received the arguments. The dispatcher service and log are
        /// not checked here.
        /// </summary>
        public CardsGroupDocManager(IGkSalesCardsGroupDocManager GkCardsGroupDocManager,
                                    ICardsGroupDocumentFactory CardsGroupDocumentFactory,
                                    IDispatcherService DispatcherService,
                                    ILog Log)
            : base(GkCardsGroupDocManager, CardsGroupDocumentFactory, DispatcherService, Log)
        {
            Argument.IsNotNull("GkCardsGroupDocManager", GkCardsGroupDocManager);
            Argument.IsNotNull("CardsGroupDocumentFactory", CardsGroupDocumentFactory);

            // These fields hold the same references that were passed to the base.
            m_Manager = GkCardsGroupDocManager;
            m_CardsGroupDocumentFactory = CardsGroupDocumentFactory;
        }

        #endregion

        #region Fields

        private ICardsGroupDocumentFactory m_CardsGroupDocumentFactory;

        private IGkSalesCardsGroupDocManager m_Manager;

        #endregion
    }
}
