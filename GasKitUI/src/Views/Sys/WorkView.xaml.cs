/*
 * Code-behind for a screen control bound to WorkViewModel that wires itself into shared services
 * when loaded and unwires when unloaded. On load it resolves services from the Catel IoC
 * container, registers itself as an ignored screen, subscribes to modal open and close and to
 * please-wait status changes, and registers WokringScreenControl as the IFocusRestorationService.
 * While loaded, it saves the keyboard-expected flag when a modal opens and writes it back when the
 * modal closes, and it refreshes focus when the please-wait status returns to None. OnUnloaded
 * reverses these steps.
 */
#region Using Directives

using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using CoreCs.Containers;
using ObraLix.Helpers;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.Services;
using ObraLix.Services.IPleaseWaitService;
using LibCsMvvm;
using LibCsMvvm.ViewModels;
using Catel.Data;
using ObraLix.Services.Message;
using LibCsServices.ScreenNavigation;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using CoreCli.Log;
using Catel.IoC;
using Catel.MVVM;
using GasKitUI;
using GasKitUI.Helpers;
using CoreCli;
using System;


#endregion


namespace GasKitUI.Views.Sys
{
    /// <summary>
    /// Interaction logic for WorkView.xaml
    /// </summary>
    [ViewModelType ( typeof ( WorkViewModel ) )]
    public partial class WorkView : GkScreenControl
    {
        #region data
        /// <summary>
        /// These service fields are filled by InitSystem and stay null until the control loads
        /// outside design mode.
        /// </summary>
        private IScreenNavigationService m_ScreenNavigationService;
        private IGkControlsRegistry m_GkControlsRegistry;
        private IShowMessageBox m_ShowMessageBox;
        private IKeyboardVisibilityService m_KeyboardVisibilityService;
        private ILog m_Log;
        /// <summary>
        /// Keyboard-expected state captured when a modal opens and written back when it closes; it
        /// is false until the first modal opens.
        /// </summary>
        private Boolean m_KeyboardExpectedFlag;
        private IPleaseWaitService m_PleaseWaitService;
        private IActiveScreenService m_ActiveScreenService;
        #endregion
        #region constructors

        [ExcludeFromCodeCoverage]
        public WorkView()
        {
            InitializeComponent();
        }

        #endregion

        #region override methods
        protected override void OnLoaded(EventArgs E)
        {
            base.OnLoaded(E);

            InitSystem();
        }

        /// <summary>
        /// Undoes InitSystem by detaching the three handlers, removing the ignored-screen entry,
        /// clearing the cached screens and dropping the IFocusRestorationService registration, so a
        /// later load does not add a second set of handlers.
        /// </summary>
        protected override void OnUnloaded(EventArgs E)
        {
            Logs.Debug(m_Log, "OnUnloaded");

            m_ScreenNavigationService.ModalOpened -= OnModalOpened;
            m_ScreenNavigationService.ModalClosed -= OnModalClosed;
            m_PleaseWaitService.CurrentStatus.ValueChanged -= OnPleaseWaitCurrentStatusChanged;
            m_ActiveScreenService.RemoveIgnoredScreen(this);
            WokringScreenControl.ResetCachedScreens();
            IoC.Instance.RemoveType<IFocusRestorationService>();

            base.OnUnloaded(E);
        }

        private void InitSystem()
        {
            // In design mode nothing is resolved or subscribed, and the service fields stay null.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            m_ShowMessageBox = IoC.Instance.ResolveType<IShowMessageBox>();
            m_ScreenNavigationService = IoC.Instance.ResolveType<IScreenNavigationService>();
            m_GkControlsRegistry = IoC.Instance.ResolveType<IGkControlsRegistry>();
            m_KeyboardVisibilityService = IoC.Instance.ResolveType<IKeyboardVisibilityService>();
            m_PleaseWaitService = IoC.Instance.ResolveType<IPleaseWaitService>();
            m_ActiveScreenService = IoC.Instance.ResolveType<IActiveScreenService>();
            m_Log = GetLog();

            m_ActiveScreenService.AddIgnoredScreen(this);
            m_ScreenNavigationService.ModalOpened += OnModalOpened;
            m_ScreenNavigationService.ModalClosed += OnModalClosed;
            m_PleaseWaitService.CurrentStatus.ValueChanged += OnPleaseWaitCurrentStatusChanged;
            // Makes the child WokringScreenControl the container-wide IFocusRestorationService
            // instance; OnUnloaded removes that type again.
            IoC.Instance.RegisterInstance<IFocusRestorationService> ( WokringScreenControl );
        }

        private void OnPleaseWaitCurrentStatusChanged(Object sender, EventArgs e)
        {
            // Focus is refreshed only when the status becomes None; changes to any other status
            // are ignored.
            if (m_PleaseWaitService.CurrentStatus.Value == PleaseWaitStatus.None)
            {
                Logs.Debug(m_Log, "PleaseWaitCurrentStatus: PleaseWaitStatus.None - UpdateFocus()");
                UpdateFocus(new RefreshFocusArg());
            }
        }

        private void OnModalOpened(Object Sender, EventArgs Args)
        {
            Logs.Debug(m_Log, "OnModalOpened");

            OnScreenKeyboardVisibilityPreservation();
        }

        private void OnModalClosed(Object Sender, EventArgs Args)
        {
            Logs.Debug(m_Log, "OnModalClosed");

            OnScreenKeyboardVisibilityRestoration();
        }

        /// <summary>
        /// Pairs with OnScreenKeyboardVisibilityRestoration. If the keyboard is expected before a
        /// modal opens and the modal sets it to false, closing the modal sets it back to true. Only
        /// one value is held, so a second modal opening before the first closes overwrites the
        /// saved value.
        /// </summary>
        private void OnScreenKeyboardVisibilityPreservation()
        {
            m_KeyboardExpectedFlag = m_KeyboardVisibilityService.IsKeyboardExpected.Value;
        }

        private void OnScreenKeyboardVisibilityRestoration()
        {
            m_KeyboardVisibilityService.SetIsKeyboardExpected(m_KeyboardExpectedFlag);
        }

        /// <summary>
        /// Called when control received focus.
        /// </summary>
        protected override void OnFocused()
        {
            Logs.Debug(m_Log, "OnFocused()");

            // Focus is handed to the active screen when one exists; with no active screen,
            // receiving focus only logs.
            if (m_ActiveScreenService.ActiveScreen.Value != null)
            {
                Logs.Debug(m_Log, "OnFocused(): ActiveScreen.Value.RestoreFocus(true)");
                m_ActiveScreenService.ActiveScreen.Value.RestoreFocus(true);
            }
        }

        
        #endregion
    }

}

namespace GasKitUI.ViewModels
{
}
