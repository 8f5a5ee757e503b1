/*
 * Saves focus when a screen closes and restores it when a screen becomes active. On each change of
 * the active screen value, it detaches from the previous screen and records whether that screen
 * was modal. It then subscribes to ScreenClosed on the new control's IScreen data context and
 * queues a restore on the dispatcher at Loaded priority. On close, the factory captures the state
 * and the screen stores it. On activation, the saved state is applied through the restorer, with
 * the control's own restore as the fallback. Dispose removes the subscription.
 */
using System;
using System.Windows.Threading;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Screens.Common;
using LibCsBaseControls.Common;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.Focus;

namespace ObraLix.Services.FocusService.impl
{
    /// <summary>
    /// Представляет сервис, способный сохранить состояние фокуса у <see cref="IScreen"/>,
    /// а <see cref="IGkScreenControl">экранов</see> - восстановить его.
    /// </summary>
    /// <seealso cref="IScreen.UpdateFocusState"/>
    /// <seealso cref="GkScreenControl.LastFocusedElement"/>
    /// <seealso cref="GkScreenControl.RestoreFocus"/>
    public class FocusStateService : IFocusStateService
    {
        #region Constructors

        /// <summary>
        /// Создает <see cref="FocusStateService"/>.
        /// </summary>
        /// <param name="ActiveScreen">Отображающейся в данный момент экран</param>
        /// <param name="FocusStateFactory">Фабрика состояния фокуса</param>
        /// <param name="FocusStateRestore">Сервис восстранавливающий фокус на Screen</param>
        public FocusStateService(
            IValue<IGkScreenControl> ActiveScreen,
            IFocusStateFactory FocusStateFactory, 
            IFocusStateRestore FocusStateRestore,
            IDispatcherService Dispatcher,
            ILog Log)
        {
            m_ActiveScreen = ActiveScreen;
            m_FocusStateFactory = FocusStateFactory;
            m_FocusStateRestore = FocusStateRestore;
            m_Dispatcher = Dispatcher;
            m_Log = Log;
            // The subscription keeps this service referenced by the active screen value until
            // Dispose removes it.
            m_ActiveScreen.ValueChanged += ActiveScreenOnValueChanged;
        }

        #endregion

        #region Implementation of IFocusStateService

        /// <summary>
        /// Разрывает связь между этим сервисом и текущим отображающимся <see cref="IScreen"/>.
        /// </summary>
        public void Dispose()
        {
            m_ActiveScreen.ValueChanged -= ActiveScreenOnValueChanged;
            ClearOldScreen();
        }
        #endregion

        #region Support

        private void ActiveScreenOnValueChanged(object Sender, EventArgs Args)
        {
            UpdateCurrentScreen();
        }

        private void UpdateCurrentScreen()
        {
            // Clearing first records the outgoing control's modality before the fields are
            // overwritten. A null new value leaves the service detached with no restore queued.
            ClearOldScreen();
            if (m_ActiveScreen.Value == null)
                return;
            SetNewScreen();
            // Queued rather than run directly, so the restore happens later at Loaded priority
            // after the switch completes.
            m_Dispatcher.BeginInvoke(DispatcherPriority.Loaded, GetRestoreFocusAction());

        }

        private Action GetRestoreFocusAction()
        {
            // Values are copied into locals so the queued lambda uses the screen as it was when
            // queued, even if the fields change before it runs.
            var screenControl = m_ScreenControl;
            var screen = m_Screen;
            var oldScreenIsModal = m_OldScreenIsModal;
            // A control without an IScreen data context gets only its own focus restore.
            if (screen == null)
                return () => m_FocusStateRestore.RestoreFocus(screenControl, false);
            return () => RestoreFocus(screenControl, screen.FocusState, screen.CanCache, oldScreenIsModal);
        }

        private void SetNewScreen()
        {
            m_ScreenControl = m_ActiveScreen.Value;
            if (m_ScreenControl == null)
                return;
            m_Screen = m_ScreenControl.DataContext as IScreen;
            if (m_Screen == null)
                return;
            m_Screen.ScreenClosed += OnScreenClosed;
        }

        private void ClearOldScreen()
        {
            if (m_Screen != null)
                m_Screen.ScreenClosed -= OnScreenClosed;
            // Taken from the outgoing control; false when there was none.
            m_OldScreenIsModal = m_ScreenControl != null && m_ScreenControl.IsModal;
            m_ScreenControl = null;
            m_Screen = null;
        }

        private void RestoreFocus(IGkScreenControl ScreenControl, IFocusState FocusState, bool ScreenCanCache,bool OldScreenIsModal)
        {


            // A queued action is dropped if another control has become active since it was queued.
            if (ScreenControl == null || ScreenControl != m_ActiveScreen.Value)
                return;
            // Saved state is ignored for cached screens, modal screens, screens shown right after
            // a modal one, and screens with no saved element. These use the control's own restore.
            if (ScreenCanCache || ScreenControl.IsModal || OldScreenIsModal || FocusState == null || FocusState.FocusedElement == null)
            {
                m_Log.Trace("{0}: RestoreFocus()", m_ActiveScreen.Value);
                m_FocusStateRestore.RestoreFocus(ScreenControl, false);
                return;
            }
            // If the state cannot be applied, for example because no element with the saved name
            // is found, the control's own restore is used instead.
            if (!RestoreFocusFromState(ScreenControl, FocusState))
            {
                m_FocusStateRestore.RestoreFocus(ScreenControl, false);
            }
        }

        private bool RestoreFocusFromState(IGkScreenControl ScreenControl, IFocusState FocusState)
        {
            // Walking the visual tree needs the concrete GkScreenControl; any other implementation
            // falls back.
            var control = ScreenControl as GkScreenControl;
            if (control == null)
                return false;
            
            var res = m_FocusStateRestore.RestoreState(control, FocusState);
            var val = FocusState.FocusedElement == null ? "null" : FocusState.FocusedElement.Name;
            m_Log.Debug("{0}: RestoreFocusFromState(): {1}, {2}", m_ActiveScreen.Value, val, res);
            return res;
        }

        private void OnScreenClosed(object Sender, EventArgs Args)
        {
            SaveFocusStateForScreen();
        }

        private void SaveFocusStateForScreen()
        {
            // Cached screens save nothing, which matches the restore path that ignores state for
            // them.
            if (m_Screen.CanCache)
                return;
            var lastFocusedElement = m_ScreenControl.LastFocusedElement();
            // State is saved only when the control reports a last focused element and is a
            // GkScreenControl.
            if (lastFocusedElement == null || !(m_ScreenControl is GkScreenControl))
                return;
            var screenControl = m_ScreenControl as GkScreenControl;
            var state = m_FocusStateFactory.Create(lastFocusedElement, screenControl);
            m_Log.Debug("{0}: Saved focused element : {1}", m_ActiveScreen.Value, state.FocusedElement == null ? "null" : state.FocusedElement.Name);
            m_Screen.UpdateFocusState(state);
        }
        #endregion

        #region Fields

        private readonly IValue<IGkScreenControl> m_ActiveScreen;
        private readonly IFocusStateFactory m_FocusStateFactory;
        private readonly IFocusStateRestore m_FocusStateRestore;
        private readonly IDispatcherService m_Dispatcher;
        private readonly ILog m_Log;
        private IScreen m_Screen;
        private IGkScreenControl m_ScreenControl;
        private bool m_OldScreenIsModal;

        #endregion
    }
}
