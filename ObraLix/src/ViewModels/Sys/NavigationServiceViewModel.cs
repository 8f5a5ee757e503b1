/*
 * Exposes the screen navigation service to views as two commands and a set of mirrored properties.
 * The service is stored as a Catel model, and the ViewModelToModel attributes copy its
 * CurrentItem, CanBack and CanForward into this view model's registered properties. Back is
 * guarded by the service's CanBack and is re-evaluated whenever that value changes. Forward has no
 * guard at all. A change of CurrentItem also raises change notifications for the derived
 * ScreenType and ScreenTitle.
 */
namespace ObraLix.ViewModels.Sys
{
    #region Usings


    using Catel;
    using Catel.Data;
    using Catel.MVVM;

    using CoreCli;

    using VelveTo.Authorization;

    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;

    using LibCsMvvm.Commands;

    using LibCsServices.ScreenNavigation;

    #endregion Usings

    public class NavigationServiceViewModel : GkViewModelBase
    {
        #region Constructors

        public NavigationServiceViewModel(IScreenNavigationService ScreenNavigationService, IGkCommandFactory GkCommandFactory)
        {
            // Only the navigation service is checked, because it is stored as the model and every
            // command and mirrored property depends on it.
            Argument.IsNotNull("ScreenNavigationService", ScreenNavigationService);

            this.ScreenNavigationService = ScreenNavigationService;

            // The can-execute check maps CanBack to SUCCESS or FAIL. The second delegate ignores
            // FAIL and passes any other result to OnForbiddenCommandExecuteWithoutParam with the
            // Navigation_Back event. Outcomes are reported as blocking Navigation_Back messages.
            RegisterCommand(
                Back = GkCommandFactory.CreateCommand(OnBackExecute, "NavBack")
                    .CanExecute(
                        () => ScreenNavigationService.CanBack ? Gk2Result.SUCCESS : Gk2Result.FAIL,
                        (r) =>
                        {
                            if (r == Gk2Result.FAIL)
                            {
                                return;
                            }

                            OnForbiddenCommandExecuteWithoutParam(r, GkEvents.Navigation_Back);
                        },
                        Depends().On(ScreenNavigationService, _ => _.CanBack))
                    .WithStatus(r => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Back, r))
                    .Build());

            // Forward reports its outcome as a blocking Navigation_Forward message, as Back does,
            // but it has no can-execute check, so it is not disabled when the service cannot go
            // forward.
            RegisterCommand(
                Forward = GkCommandFactory.CreateCommand(OnForwardExecute, "NavForward")
                    .WithStatus(r => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Forward, r))
.Build());
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// These start as false and receive their values from the model through the
        /// ViewModelToModel mappings below, so they have no public setters.
        /// </summary>
        public static readonly PropertyData CanBackProperty = RegisterProperty("CanBack", typeof(bool), false, null, false);
        public static readonly PropertyData CanForwardProperty = RegisterProperty("CanForward", typeof(bool), false, null, false);

        public static readonly PropertyData CurrentItemProperty = RegisterProperty<INavigationItem>("CurrentItem", typeof(INavigationItem), null, null, false);

        public static readonly PropertyData ScreenNavigationServiceProperty =
            RegisterProperty("ScreenNavigationService", typeof(IScreenNavigationService));

        public ICommand Back { get; private set; }

        public ICommand Forward { get; private set; }

        /// <summary>
        /// Gets the NavigationsService value.
        /// </summary>
        [Model]
        private IScreenNavigationService ScreenNavigationService
        {
            get { return GetValue<IScreenNavigationService>(ScreenNavigationServiceProperty); }
            set { SetValue(ScreenNavigationServiceProperty, value); }
        }

        public UiScreens ScreenType
        {
            // With no current item the screen type falls back to UiScreens.TOT_SCREENS; otherwise
            // the item's screen type is cast to UiScreens.
            get { return CurrentItem == null ? UiScreens.TOT_SCREENS : (UiScreens) CurrentItem.Screen.ScreenType; }
        }

        public IScreenTitle ScreenTitle
        {
            // Null when there is no current item, so views must allow for a missing title.
            get { return CurrentItem == null ? null : CurrentItem.Screen.Title; }
        }

        /// <summary>
        /// Gets the current navigation item.
        /// </summary>
        [ViewModelToModel("ScreenNavigationService", "")]
        public INavigationItem CurrentItem
        {
            get { return GetValue<INavigationItem>(CurrentItemProperty); }

            private set { SetValue(CurrentItemProperty, value); }
        }

        /// <summary>
        /// Gets the CanForward value.
        /// </summary>
        [ViewModelToModel("ScreenNavigationService", "")]
        public bool CanForward
        {
            get { return GetValue<bool>(CanForwardProperty); }
        }

        /// <summary>
        /// Gets the CanBack value.
        /// </summary>
        [ViewModelToModel("ScreenNavigationService", "")]
        public bool CanBack
        {
            get { return GetValue<bool>(CanBackProperty); }
        }

        #endregion Properties

        #region Methods

        protected override void OnPropertyChanged(AdvancedPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);

            // ScreenType and ScreenTitle have no backing properties and are computed from
            // CurrentItem, so their notifications are raised here each time CurrentItem changes.
            if (e.PropertyName == "CurrentItem")
            {
                RaisePropertyChanged(() => ScreenType);
                RaisePropertyChanged(() => ScreenTitle);
            }
        }

        /// <summary>
        /// The service's result becomes the command's result, so a failed navigation is not hidden.
        /// </summary>
        private Result OnBackExecute()
        {
            return ScreenNavigationService.Back();
        }

        private Result OnForwardExecute()
        {
            return ScreenNavigationService.Forward();
        }
        #endregion Methods
    }
}
