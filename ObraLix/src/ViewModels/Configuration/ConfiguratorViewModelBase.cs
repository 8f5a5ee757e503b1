/*
 * Base view model for configurator screens. It tracks edit permission and password state through
 * the IConfiguratorAccess taken from the screen. The constructor builds and registers the
 * EnterPassword command, subscribes to changes of IsPasswordOk, IsPasswordNeeded and
 * CanEditConfigurator, and then computes CanEdit and ShowPasswordButton once. OnClosed removes
 * those same three subscriptions. CanEdit follows CanEditConfigurator, and the password button is
 * visible only while a password is needed but not yet accepted.
 */
namespace ObraLix.ViewModels.Configuration
{
    using System.Windows;

    using Catel;
    using Catel.Data;

    using CoreCli;

    using CoreCs.Values.common.Value;

    using ObraLix.Models.Configuration.Common;
    using ObraLix.Screens.Configuration.Common;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands;
    using ObraLix.ViewModels.Commands.factories;

    using LibCsMvvm.Commands;

    public abstract class ConfiguratorViewModelBase : GkViewModelBase
    {
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGkCommandFactory m_GkCommandFactory;

        public static readonly PropertyData CanEditProperty
            = RegisterProperty<ConfiguratorViewModelBase, bool>(model => model.CanEdit);

        public static readonly PropertyData ShowPasswordButtonProperty
            = RegisterProperty<ConfiguratorViewModelBase, Visibility>(model => model.ShowPasswordButton);

        protected ConfiguratorViewModelBase(
            IConfiguratorAccessController ConfiguratorScreen,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory)
        {
            Argument.IsNotNull("ConfiguratorScreen", ConfiguratorScreen);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_GasKitNavigation = GasKitNavigation;
            m_GkCommandFactory = GkCommandFactory;
            // Captured once here; the password and edit-permission properties below all read
            // through this access object.
            ConfiguratorAccess = ConfiguratorScreen.ConfiguratorAccess;

            // Executing opens the configurator password dialog. When OnEnterPasswordCanExecute
            // refuses, the refusal is reported under the Configurator_EnterPassword event. The
            // command's result is reported as a message with Blocking severity under the same
            // event.
            EnterPassword = m_GkCommandFactory
                .CreateCommand(OnEnterPasswordExecute, "EnterPassword")
                .CanExecute(
                    OnEnterPasswordCanExecute,
                    forbiddenResult => OnForbiddenCommandExecuteWithoutParam(
                        forbiddenResult,
                        GkEvents.Configurator_EnterPassword))
                .WithStatus(result => new MessageData<GkEvents>(
                    SeverityLevels.Blocking,
                    GkEvents.Configurator_EnterPassword,
                    result))
                .Build();

            // Registers the command built above with the view model.
            RegisterCommand(EnterPassword);

            // Both password values share one handler, because either of them can change the
            // button's visibility.
            IsPasswordOk.ValueChanged += PasswordProtectedStateChanged;
            IsPasswordNeeded.ValueChanged += PasswordProtectedStateChanged;

            CanEditConfigurator.ValueChanged += CanEditValueChanged;

            // Sets both properties from the current state right away, since the handlers above run
            // only on later changes.
            OnCanEditConfiguratorChanged();
        }

        /// <summary>
        /// Protected so derived view models can read other access state directly.
        /// </summary>
        protected IConfiguratorAccess ConfiguratorAccess { get; private set; }

        protected IGasKitNavigation GasKitNavigation
        {
            get { return m_GasKitNavigation; }
        }

        protected IGkCommandFactory GkCommandFactory
        {
            get { return m_GkCommandFactory; }
        }

        protected IValue<bool> IsPasswordOk
        {
            get { return ConfiguratorAccess.IsPasswordOk; }
        }

        protected IValue<bool> IsPasswordNeeded
        {
            get { return ConfiguratorAccess.IsPasswordNeeded; }
        }

        protected IValue<Result> CanEditConfigurator
        {
            get { return ConfiguratorAccess.CanEditConfigurator; }
        }

        public bool CanEdit
        {
            get { return GetValue<bool>(CanEditProperty); }
            protected set { SetValue(CanEditProperty, value); }
        }

        public Visibility ShowPasswordButton
        {
            get { return GetValue<Visibility>(ShowPasswordButtonProperty); }
            private set { SetValue(ShowPasswordButtonProperty, value); }
        }

        public ICommand EnterPassword { get; private set; }

        /// <summary>
        /// Detaches the handlers attached in the constructor; without this the shared access values
        /// would keep calling into a closed view model.
        /// </summary>
        protected override void OnClosed(bool? Result)
        {
            IsPasswordOk.ValueChanged -= PasswordProtectedStateChanged;
            IsPasswordNeeded.ValueChanged -= PasswordProtectedStateChanged;

            CanEditConfigurator.ValueChanged -= CanEditValueChanged;

            base.OnClosed(Result);
        }

        /// <summary>
        /// A change in edit permission also refreshes the password button.
        /// </summary>
        private void OnCanEditConfiguratorChanged()
        {
            UpdateCanEdit();
            UpdateShowPasswordVisibility();
        }

        /// <summary>
        /// By default entering a password is always allowed; overrides can return a failure to
        /// block the command.
        /// </summary>
        protected virtual Result OnEnterPasswordCanExecute()
        {
            return ResCode.Ok;
        }

        /// <summary>
        /// Turns CanEdit into a Result, Ok or Failed, so it can be used where a command check is
        /// expected.
        /// </summary>
        protected Result CheckCanEdit()
        {
            if (CanEdit)
            {
                return ResCode.Ok;
            }

            return ResCode.Failed;
        }

        /// <summary>
        /// Virtual so derived screens can combine the configurator's permission with conditions of
        /// their own.
        /// </summary>
        protected virtual void UpdateCanEdit()
        {
            // Casts the Result held by CanEditConfigurator to bool.
            CanEdit = (bool)CanEditConfigurator.GetVal();
        }

        private void PasswordProtectedStateChanged(object Sender, System.EventArgs EventArgs)
        {
            OnPasswordProtectionStateChanged();
        }

        private void CanEditValueChanged(object Sender, System.EventArgs EventArgs)
        {
            OnCanEditConfiguratorChanged();
        }

        /// <summary>
        /// The dialog's Result becomes the command's result, which the status message then reports.
        /// </summary>
        private Result OnEnterPasswordExecute()
        {
            return m_GasKitNavigation.Modal.Cfg.ConfiguratorPassword(ConfiguratorAccess);
        }

        private void OnPasswordProtectionStateChanged()
        {
            UpdateShowPasswordVisibility();
        }

        /// <summary>
        /// For example, with a password needed and not yet accepted the button is Visible. Once the
        /// password is accepted, or when none is needed, it is Collapsed.
        /// </summary>
        private void UpdateShowPasswordVisibility()
        {
            ShowPasswordButton = IsPasswordNeeded.GetVal() && !IsPasswordOk.GetVal()
                ? Visibility.Visible
                : Visibility.Collapsed;
        }
    }
}
