/*
 * Screen for viewing one card processing document. The document comes in as the "CardsDocument"
 * screen parameter and is held in a Catel registered property. The sorting info given to the
 * constructor is exposed unchanged, and the screen starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;

    using Catel;
    using Catel.Data;

    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.Authorization;
    using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;

    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно просмотра документа проведения карт топливными картами
    /// </summary>
    public class CardsDocumentScreen : GkScreenBase, ICardsDocumentScreen
    {
        /// <summary>
        /// Registers CardsDocument in Catel's property store with a null default factory, so the
        /// property reads as null until a document is set.
        /// </summary>
        public static readonly PropertyData CardsDocumentProperty = RegisterProperty<CardsDocumentScreen, ICardsDocument>(Model => Model.CardsDocument, default(Func<ICardsDocument>));

        public CardsDocumentScreen(ICardsSortingInfo CardsSortingInfo, ILog Log) : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDSDOCUMENT, Log)
        {
            // Fails construction with the argument name when no sorting info is given.
            Argument.IsNotNull("CardsSortingInfo", CardsSortingInfo);

            this.CardsSortingInfo = CardsSortingInfo;
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Текущий документ
        /// </summary>
        [ScreenParam("CardsDocument", true)]
        public ICardsDocument CardsDocument
        {
            get { return GetValue<ICardsDocument>(CardsDocumentProperty); }
            // The setter goes through SetValue, so assignments pass through Catel's property store
            // and its change notification.
            private set { SetValue(CardsDocumentProperty, value); }
        }

        public ICardsSortingInfo CardsSortingInfo { get; private set; }
    }
}
