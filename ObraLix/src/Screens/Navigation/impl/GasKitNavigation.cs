/*
 * Tracks which screen and which modal screen the navigation service currently shows, and which
 * navigation mode that implies, exposing all three as values. Also hands out the shared screen
 * selector after switching it to window or popup mode. The constructor subscribes to the service's
 * current-item and modal-item change events, the handlers rewrite the values, and Dispose
 * unsubscribes. Up, Back, HideModal and ClearHistory pass straight through to the service.
 */
using Catel;
using Catel.Data;
using CoreCs.Values.common.Value;
using LibCsServices.ScreenNavigation;
using CoreCli;
using System;

namespace ObraLix.Screens.Navigation.impl {
    internal class GasKitNavigation : ModelBase, IGasKitNavigation, IDisposable {

        private readonly IScreenSelectorControl m_ScreenSelectorControl;
        private readonly IScreenNavigationService m_ScreenNavigationService;

        private readonly DispatcherEditableValue<GasKitNavigationMode> m_CurrentMode = new DispatcherEditableValue<GasKitNavigationMode>();
        private readonly DispatcherEditableValue<IScreen> m_CurrentModalScreen = new DispatcherEditableValue<IScreen>();
        private readonly DispatcherEditableValue<IScreen> m_CurrentScreen = new DispatcherEditableValue<IScreen>();

        public GasKitNavigation(IScreenNavigationService ScreenNavigationService, IScreenSelectorControl ScreenSelectorControl) {
            Argument.IsNotNull("ScreenNavigationService", ScreenNavigationService);
            Argument.IsNotNull("ScreenSelectorControl", ScreenSelectorControl);

            m_ScreenNavigationService = ScreenNavigationService;
            m_ScreenSelectorControl = ScreenSelectorControl;

            m_ScreenNavigationService.CurrentItemChanged += CurrentItemChanged;
            m_ScreenNavigationService.CurrentModalItemChanged += CurrentModalItemChanged;
        }

        #region IGasKitNavigation

        /// <summary>
        /// Reading this property changes the shared selector's mode, so even a read whose result is
        /// never used changes how the next Show opens. The mode lasts for a single dispatched Show.
        /// </summary>
        public IScreenSelector Modal {
            get {
                m_ScreenSelectorControl.SetPopupMode();

                return m_ScreenSelectorControl;
            }
        }

        public IScreenSelector Window {
            get {
                m_ScreenSelectorControl.SetWindowMode();

                return m_ScreenSelectorControl;
            }
        }

        public IValue<GasKitNavigationMode> CurrentMode {
            get { return m_CurrentMode; }
        }

        public IValue<IScreen> CurrentModalScreen {
            get { return m_CurrentModalScreen; }
        }

        public IValue<IScreen> CurrentScreen {
            get { return m_CurrentScreen; }
        }

        public Result Up() {
            return m_ScreenNavigationService.Up();
        }

        public Result Back() {
            return m_ScreenNavigationService.Back();
        }

        public Result HideModal() {
            return m_ScreenNavigationService.HideModal();
        }

        public void ClearHistory() {
            m_ScreenNavigationService.ClearHistory();
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Only the current screen is cleared here; the mode and modal-screen values keep their
        /// last contents.
        /// </summary>
        public void Dispose() {
            m_ScreenNavigationService.CurrentItemChanged -= CurrentItemChanged;
            m_ScreenNavigationService.CurrentModalItemChanged -= CurrentModalItemChanged;

            m_CurrentScreen.Value = null;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The mode comes from the path prefix: "Configuration..." gives Configuration, "Pos..."
        /// gives Pos, and any other path or no current item gives Unknown. For example,
        /// "Configuration/Pumps/Pump" gives Configuration.
        /// </summary>
        private void CurrentItemChanged(Object Sender, EventArgs Args) {
            m_CurrentScreen.Value = (m_ScreenNavigationService.CurrentItem == null) ? null :
                                     m_ScreenNavigationService.CurrentItem.Screen;

            if (m_ScreenNavigationService.CurrentItem != null) {
                if (m_ScreenNavigationService.CurrentItem.Path.Path.StartsWith("Configuration")) {
                    m_CurrentMode.Value = GasKitNavigationMode.Configuration;
                    return;
                } else if (m_ScreenNavigationService.CurrentItem.Path.Path.StartsWith("Pos")) {
                    m_CurrentMode.Value = GasKitNavigationMode.Pos;
                    return;
                }
            }

            m_CurrentMode.Value = GasKitNavigationMode.Unknown;
        }

        private void CurrentModalItemChanged(Object Sender, EventArgs E) {
            m_CurrentModalScreen.Value = (m_ScreenNavigationService.ModalItem == null) ? null :
                                           m_ScreenNavigationService.ModalItem.Screen;
        }

        #endregion
    }
}
