/*
 * Backs the local card processing screen with two navigation commands and two asynchronous
 * commands that load a user-chosen file into the cards manager, either as a Gk8 import or as a
 * JSON update. Both file commands get their availability from permission values on the groups
 * manager and are re-evaluated when those values change. Each run follows the same steps: pick a
 * file through the dispatcher, push a wait status, call the cards manager, then pop the status.
 * Only the import asks for confirmation first and, on success, posts a summary message.
 */
using System;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LocalProcessing.Cards;
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.Services.FileDialog;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Sys;
using ObraLix.Screens.Pos;
using Catel;
using Infralution.Localization.Wpf;
using CoreCli;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.LocalProcessing
{
    public class LocalProcessingViewModel : GkViewModelBase
    {
        #region Properties
        private readonly ICardsGroupManager m_GroupsManager;
        private readonly ICardsManager m_CardsManager;
        private readonly IPleaseWaitService m_PleaseWaitService;
        private readonly IFileDialogFactory m_FileDialogFactory;
        private readonly IMessageService m_MessageService;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;

        // Expose properties of managers
        public IPleaseWaitService PleaseWaitService
        {
            get { return m_PleaseWaitService; }
        }

        /// <summary>
        /// Passes the manager's permission value through unchanged, so bindings read the same value
        /// that the import command depends on.
        /// </summary>
        public IValue<Result?> CanUserGk8ImportLocalCardData
        {
            get { return m_GroupsManager.CanUserGk8ImportLocalCardData; }
        }
        #endregion

        #region Commands
        public ICommand OpenCardsScreen { get; private set; }

        public ICommand OpenCardsGroupScreen { get; private set; }

        public ICommand ImportFromGk8 { get; private set; }

        public ICommand JsonUpdate { get; private set; }
        #endregion

        #region Construction
        /// <summary>
        /// Only the screen and the command factory are null-checked; the screen is checked but
        /// never stored, and the other dependencies are kept as given.
        /// </summary>
        public LocalProcessingViewModel(ILocalProcessingScreen LocalProcessingScreen, ICardsGroupManager GroupsManager, ICardsManager CardsManager,
            IPleaseWaitService PleaseWaitService, IFileDialogFactory FileDialogFactory, IMessageService MessageService,
            IDispatcherService DispatcherService, IGkCommandFactory GkCommandFactory, ILog Log)
        {
            Argument.IsNotNull("LocalProcessingScreen", LocalProcessingScreen);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_Log = CreateLog(Log);

            m_GroupsManager = GroupsManager;
            m_CardsManager = CardsManager;
            m_PleaseWaitService = PleaseWaitService;
            m_FileDialogFactory = FileDialogFactory;
            m_MessageService = MessageService;
            m_DispatcherService = DispatcherService;

            RegisterCommand(OpenCardsScreen = GkCommandFactory.CreateNavigationCommand("Pos/LocalProcessing/Cards"));
            RegisterCommand(OpenCardsGroupScreen = GkCommandFactory.CreateNavigationCommand("Pos/LocalProcessing/Groups"));
            // The builder gets a reader for the current permission, a can-execute check, and a
            // handler that reports the ImportGk8LocalProcessing event when the command is
            // forbidden. The Depends().On registration ties re-evaluation to changes of that
            // permission value.
            RegisterCommand(ImportFromGk8 = GkCommandFactory
                .CreateAsyncCommand<Result>(() => GroupsManager.CanUserGk8ImportLocalCardData.GetVal(),
                    OnImportFromGk8Execute, "ImportFromGk8")
                .CanExecute(
                    OnImportFromGk8CanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ImportGk8LocalProcessing),
                    Depends().On(GroupsManager.CanUserGk8ImportLocalCardData))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ImportGk8LocalProcessing, Result))
                .WithConfirmation(UIMessages.ImportGk8LocalProcessingConfirmation)
                .Build());
            // Built the same way as the import command but without a confirmation step, so the
            // file dialog opens directly.
            RegisterCommand(JsonUpdate = GkCommandFactory
                .CreateAsyncCommand<Result>(() => GroupsManager.CanUserJsonUpdateLocalCardData.GetVal(),
                    OnJsonUpdateExecute, "JsonUpdate")
                .CanExecute(
                    OnJsonUpdateCanExecute,
                    (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.JsonUpdateLocalProcessing),
                    Depends().On(GroupsManager.CanUserJsonUpdateLocalCardData))
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.JsonUpdateLocalProcessing, Result))
                .Build());
        }
        #endregion

        #region commands delegate
        /// <summary>
        /// Ignores its parameter and reads the manager directly: a missing value object yields
        /// ACCESS_DENIED, and GetVal is given ACCESS_DENIED as its fallback.
        /// </summary>
        private Result OnImportFromGk8CanExecute(Result CanUserGk8ImportLocalCardData)
        {
            if (m_GroupsManager.CanUserGk8ImportLocalCardData == null)
                return (Result)ResCode.ACCESS_DENIED;

            return m_GroupsManager.CanUserGk8ImportLocalCardData.GetVal((Result)ResCode.ACCESS_DENIED);
        }

        /// <summary>
        /// Runs as the async command body, so every UI step is routed through the dispatcher while
        /// the import itself runs on the calling thread.
        /// </summary>
        private Result OnImportFromGk8Execute(Result CanUserGk8ImportLocalCardData)
        {
            // Get file name
            var fileDialog = m_FileDialogFactory.CreateOpenFileDialog();
            fileDialog.Title = ResourceEnumConverter.ConvertToString(UIMessages.ImportGk8LocalProcessingData);

            // Cancelling the dialog returns ABORT before the wait status is pushed, so no matching
            // Pop is needed on that path.
            if (!m_DispatcherService.InvokeWithResult(fileDialog.DetermineFile))
                return (Result)ResCode.ABORT;

            // Progress dialog
            m_DispatcherService.Invoke(() => PleaseWaitService.Push(PleaseWaitStatus.LocalProcessing_Updating));

            // Now execute import
            Logs.Debug(m_Log, "Import local cards...");
            // The Push before this call and the Pop after it use the same status, so the wait
            // indicator stays up only for the duration of the import.
            var res = m_CardsManager.ImportGk8(fileDialog.FileName);

            // Progress dialog
            m_DispatcherService.Invoke(() => PleaseWaitService.Pop(PleaseWaitStatus.LocalProcessing_Updating));

            // Show success message...
            m_DispatcherService.BeginInvoke(() => OnImportFinished(res));

            // The command's status handler receives this same result, so a failure is reported
            // there and not by OnImportFinished.
            return res;
        }

        /// <summary>
        /// Queued with BeginInvoke, so it runs on the UI thread after the wait status has been
        /// popped.
        /// </summary>
        private void OnImportFinished(Result Res)
        {
            // Result converts to a boolean; a failed result shows no summary.
            if (!Res) 
                return;

            // Counts are read after the import, so they are the managers' totals at that point and
            // not the number of items added by this file.
            Logs.Debug(m_Log, "Import finished - res: {0}, groups; {1}, cards: {2}",
                Res, m_GroupsManager.Items.Count, m_CardsManager.Items.Count);

            var part1 = ResourceEnumConverter.ConvertToString(UIMessages.ImportGk8LocalProcessingDataSuccessfull);
            var part2 = ResourceEnumConverter.ConvertToString(UIMessages.ImportGk8LocalProcessingTotalGroupsCount)
                .TryFormat(m_GroupsManager.Items.Count.ToString());
            var part3 = ResourceEnumConverter.ConvertToString(UIMessages.ImportGk8LocalProcessingTotalCardsCount)
                .TryFormat(m_CardsManager.Items.Count.ToString());

            // Joins the three parts on separate lines; for example, with 3 groups and 120 cards it
            // reads as the success text, then the groups line formatted with "3", then the cards
            // line formatted with "120".
            var message = string.Format("{0}\n{1}\n{2}", part1, part2, part3);
            m_MessageService.ShowResult(message, MessageBoxType.Info);
        }

        /// <summary>
        /// Uses the same null and fallback rules as the import check, applied to the JSON update
        /// permission.
        /// </summary>
        private Result OnJsonUpdateCanExecute(Result CanUserJsonUpdateLocalCardData)
        {
            if (m_GroupsManager.CanUserJsonUpdateLocalCardData == null)
                return (Result)ResCode.ACCESS_DENIED;

            return m_GroupsManager.CanUserJsonUpdateLocalCardData.GetVal((Result)ResCode.ACCESS_DENIED);
        }

        private Result OnJsonUpdateExecute(Result CanUserJsonUpdateLocalCardData)
        {
            // Get file name
            var fileDialog = m_FileDialogFactory.CreateOpenFileDialog();
            fileDialog.Title = ResourceEnumConverter.ConvertToString(UIMessages.JsonUpdateLocalProcessingData);

            // As with the import, cancelling returns ABORT before any wait status is pushed.
            if (!m_DispatcherService.InvokeWithResult(fileDialog.DetermineFile))
                return (Result)ResCode.ABORT;

            // Updating dialog
            m_DispatcherService.Invoke(() => PleaseWaitService.Push(PleaseWaitStatus.LocalProcessing_Updating));

            // Now execute updating
            Logs.Debug(m_Log, "Updating local cards...");
            var res = m_CardsManager.JsonUpdate(fileDialog.FileName);

            // Updating dialog
            m_DispatcherService.Invoke(() => PleaseWaitService.Pop(PleaseWaitStatus.LocalProcessing_Updating));

            // Unlike the import, no summary message is shown; the result goes only to the
            // command's status handling.
            return res;
        }
        #endregion
    }
}
