/*
 * Screen for viewing one card group processing document, built like the single card document
 * screen. The document is held in a Catel registered property bound to the "CardsGroupDocument"
 * screen parameter. The group sorting info from the constructor is exposed as it is, and the
 * screen starts in WaitForInit.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;

    using Catel.Data;

    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.Authorization;
    using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;

    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно просмотра документа проведения групп карт топливными картами
    /// </summary>
    public class CardsGroupDocumentScreen : GkScreenBase, ICardsGroupDocumentScreen
    {
        /// <summary>
        /// Registered without a default value factory, so the document reads as null until set.
        /// </summary>
        public static readonly PropertyData CardsGroupDocumentProperty = RegisterProperty<CardsGroupDocumentScreen, ICardsGroupDocument>(Model => Model.CardsGroupDocument, default(Func<ICardsGroupDocument>));

        public CardsGroupDocumentScreen(ICardsGroupSortingInfo CardsGroupSortingInfo,  ILog Log) : base(UiScreens.screen_OPERATOR_LOCAL_PROCESSING_CARDGROUPSDOCUMENT, Log)
        {
            // Stored as passed in, with no argument check, so a null value becomes the property
            // value.
            this.CardsGroupSortingInfo = CardsGroupSortingInfo;
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Текущий документ
        /// </summary>
        [ScreenParam("CardsGroupDocument", true)]
        public ICardsGroupDocument CardsGroupDocument
        {
            get { return GetValue<ICardsGroupDocument>(CardsGroupDocumentProperty); }
            private set { SetValue(CardsGroupDocumentProperty, value); }
        }

        public ICardsGroupSortingInfo CardsGroupSortingInfo { get; private set; }
    }
}
