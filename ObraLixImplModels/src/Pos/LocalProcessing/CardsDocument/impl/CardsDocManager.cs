/*
 * Manages the list of card documents on top of the generic DocumentManager. The sales card
 * document manager, document factory, dispatcher and log all go to the base class, which does the
 * list handling. This class only checks two of the arguments and keeps its own references to the
 * manager and the factory.
 */
#region

using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument.factories;
using ObraLixImpl.Models.Common.impl;

#endregion

namespace ObraLixImpl.Models.Pos.LocalProcessing.CardsDocument.impl
{
    internal class CardsDocManager : DocumentManager<ICardsDocument, IGkCardsDocument, IGkSalesCardsDocManager>,
                                     ICardsDocManager
                                                       
    {
        #region Private vars and construction

        /// <summary>
        /// These references duplicate what the base constructor already received.
        /// </summary>
        private IGkSalesCardsDocManager m_Manager;
        private ICardsDocumentFactory m_CardsDocumentFactory;

        public CardsDocManager(IGkSalesCardsDocManager CardsDocManager, ICardsDocumentFactory CardsDocumentFactory, 
                                IDispatcherService DispatcherService, ILog Log)
            : base(CardsDocManager, CardsDocumentFactory, DispatcherService, Log)
        {
            // These checks run after the base constructor has already been given the same
            // arguments. The dispatcher and log arguments are not checked here.
            Argument.IsNotNull("CardsDocumentFactory", CardsDocumentFactory);
            Argument.IsNotNull("CardsDocManager", CardsDocManager);
            m_Manager = CardsDocManager;
            m_CardsDocumentFactory = CardsDocumentFactory;
        }
        #endregion
    }
}
