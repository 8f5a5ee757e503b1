/*
 * Shows the per-line parsing errors of a cards import and lets the user either add the parsed
 * cards anyway or leave the screen. The constructor takes the parsed card list and the target
 * document from the screen and registers both commands. InitializeOnVisible later flattens each
 * card's errors into the bound Errors collection. The add command sends that same list to the
 * document and navigates back only when the add succeeds.
 */
namespace ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using CoreCli;

    using CoreCs.Services;

    using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
    using ObraLix.Screens.Navigation;
    using ObraLix.Screens.Pos;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;

    using VelveTo.SalesManager.LocalProcessing.CardsDocManager;

    using LibCsMvvm.Commands;

    public class CardsImportErrorsViewModel : GkViewModelBase
    {
        private readonly ICardsDocument m_CardsDocument;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IList<CardData> m_ParsingResult;

        public CardsImportErrorsViewModel(ICardsImportErrorsScreen Screen, IGkCommandFactory CommandFactory, IGasKitNavigation GasKitNavigation, IDispatcherService DispatcherService)
        {
            m_ParsingResult = Screen.ParsingResult;
            m_CardsDocument = Screen.CardsDocument;
            m_GasKitNavigation = GasKitNavigation;
            m_DispatcherService = DispatcherService;
            // The async command's result is also reported as a background-severity status message
            // tied to the cards-import event.
            RegisterCommand(
                AddCardsWithErrors =
                    CommandFactory.CreateAsyncCommand(OnAddCardsWithErrorsExecute, "AddCardsWithErrors")
                        .WithStatus(
                            Result =>
                            new MessageData<GkEvents>(
                                SeverityLevels.Background,
                                GkEvents.CardsDocument_ImportCards,
                                Result))
                        .Build());

            RegisterCommand(
                CloseScreen = CommandFactory.CreateCommand(() => m_GasKitNavigation.Back(), "CloseScreen").Build());

            Errors = new ObservableCollection<ErrorEntry>();
        }

        public ObservableCollection<ErrorEntry> Errors { get; private set; }
        public ICommand AddCardsWithErrors { get; private set; }

        /// <summary>
        /// Sends every parsed card to the document as one pack, whether or not it has errors. On
        /// success the back navigation is queued on the dispatcher rather than run inline, and the
        /// result is returned so the command shows its status either way.
        /// </summary>
        private Result OnAddCardsWithErrorsExecute()
        {
            Result result = m_CardsDocument.AddCardsPack(m_ParsingResult);
            if (result)
            {
                m_DispatcherService.BeginInvoke(() =>
                    {
                        m_GasKitNavigation.Back();
                    });
            }
            return result;

        }

        public ICommand CloseScreen { get; private set; }

        public override void InitializeOnVisible()
        {
            // A screen opened without parsing results shows an empty error list.
            if (m_ParsingResult == null)
            {
                return;
            }

            foreach (var cardData in m_ParsingResult)
            {
                var errors = cardData.ParsingErrors;
                if (errors == null || errors.Count == 0)
                {
                    continue;
                }

                // Each error becomes its own row, so a line with two errors gives two entries
                // sharing that line number.
                foreach (var cardParsingError in errors)
                {
                    Errors.Add(new ErrorEntry(cardData.LineNumber, cardParsingError));
                }
            }

            base.InitializeOnVisible();
        }
    }
}
