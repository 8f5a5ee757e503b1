/*
 * Drives the problem bar from a state helper built over the problem manager. The helper's state is
 * mapped to two flags, IsAlertVisible and IsHighLightAlert. That mapping runs once in the
 * constructor and again on every state change. OpenProblems opens the problems window and is
 * allowed only while the manager holds at least one item. The helper is registered for disposal,
 * and its event subscription is removed in OnClosed.
 */
using Catel;
using Catel.Data;
using ObraLix.Models.Pos.Problem;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// View-model for Problem Bar view
    /// </summary>
    public class ProblemBarViewModel : GkViewModelBase
    {
        private readonly IProblemManager m_ProblemManager;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly ObraLix.Screens.Navigation.IGasKitNavigation m_GasKitNavigation;
        private readonly IProblemManagerStateHelper m_ProblemManagerStateHelper;

        public ProblemBarViewModel(IProblemManager ProblemManager,
                                   IGasKitStatusService GasKitStatusService,
                                   IGkCommandFactory GkCommandFactory,
                                   ObraLix.Screens.Navigation.IGasKitNavigation GasKitNavigation
                                   )
        {
            Argument.IsNotNull("ProblemManager", ProblemManager);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);


            m_ProblemManager = ProblemManager;
            m_GasKitStatusService = GasKitStatusService;
            m_GasKitNavigation = GasKitNavigation;

            // This view model creates the helper and owns it, so RegisterDisposable ties its
            // disposal to this view model's lifetime.
            m_ProblemManagerStateHelper = new ProblemManagerStateHelper(m_ProblemManager);
            RegisterDisposable(m_ProblemManagerStateHelper);

            RegisterCommand(
                OpenProblems =
                GkCommandFactory.CreateCommand(OpenProblemsExecute, "GasKitNavigation_Window_Pos_Problems")
                           .CanExecute(OpenProblemsCanExecute, (Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
                                       Depends().On(m_ProblemManager.FilteredProblems))
                           .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
               .Build());

            // The event reports only later changes, so UpdateAlert runs right after subscribing to
            // set the flags for the current state.
            m_ProblemManagerStateHelper.State.ValueChanged += StateChanged;

            UpdateAlert();
        }

        public static readonly PropertyData IsAlertVisibleProperty = RegisterProperty("IsAlertVisible", typeof(bool), false);

        public bool IsHighLightAlert
        {
            get { return GetValue<bool>(IsHighLightAlertProperty); }
            private set { SetValue(IsHighLightAlertProperty, value); }
        }

        public static readonly PropertyData IsHighLightAlertProperty = RegisterProperty("IsHighLightAlert", typeof(bool), false);

        public bool IsAlertVisible
        {
            get { return GetValue<bool>(IsAlertVisibleProperty); }
            private set { SetValue(IsAlertVisibleProperty, value); }
        }

        public ICommand OpenProblems { get; private set; }

        protected override void OnClosed(bool? Result)
        {
            m_ProblemManagerStateHelper.State.ValueChanged -= StateChanged;

            base.OnClosed(Result);
        }

        private void StateChanged(object sender, System.EventArgs e)
        {
            UpdateAlert();
        }

        private void UpdateAlert()
        {
            // NoProblems hides the alert. AllProblemsViewed shows it without highlight.
            // SomeProblemsNotViewed shows and highlights it. Any other state leaves both flags as
            // they were.
            switch (m_ProblemManagerStateHelper.State.Value)
            {
                case ProblemManagerState.NoProblems:
                    IsHighLightAlert = false;
                    IsAlertVisible = false;
                    break;
                case ProblemManagerState.AllProblemsViewed:
                    IsHighLightAlert = false;
                    IsAlertVisible = true;
                    break;
                case ProblemManagerState.SomeProblemsNotViewed:
                    IsHighLightAlert = true;
                    IsAlertVisible = true;
                    break;
            }
        }

        private CoreCli.Result OpenProblemsExecute()
        {
            return m_GasKitNavigation.Window.Pos.Problems();
        }

        private CoreCli.Result OpenProblemsCanExecute()
        {
            // With zero items, SysNotInitialized is returned instead of Ok, which keeps the
            // command from executing.
            return m_ProblemManager.Items.Count > 0 ? CoreCli.ResCode.Ok : CoreCli.ResCode.SysNotInitialized;
        }
    }
}
