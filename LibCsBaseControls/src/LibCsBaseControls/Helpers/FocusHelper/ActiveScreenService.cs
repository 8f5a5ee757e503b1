/*
 * Picks one active element from the registry's popups and screens and publishes it through
 * ActiveScreen. The priority is the newest popup first, then the newest visible, non-ignored modal
 * screen, then the newest visible, non-ignored non-modal screen. The constructor seeds three lists
 * from what the registry already holds and subscribes to its registration events. Every later
 * change (registration, unregistration, visibility change or an edit to the ignore list) funnels
 * into UpdateActiveScreen. That method turns IsActive off on the previous element and on for the
 * new one. Dispose detaches every handler the constructor and registrations attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;

namespace LibCsBaseControls.Helpers.FocusHelper
{
    /// <summary>
    /// Хранит список открытых окон.
    /// </summary>
    public class ActiveScreenService : IActiveScreenService, IDisposable
    {
        private readonly IGkControlsRegistry m_GkControlsRegistry;
        private readonly ILog m_Log;
        /// <summary>
        /// Popups are not checked for visibility or the ignore list, so the first entry always wins
        /// over any screen.
        /// </summary>
        private readonly List<IGkScreenControlActiveController> m_Popups;
        /// <summary>
        /// Null when nothing qualifies; UpdateActiveScreen compares it by reference to decide
        /// whether anything changed.
        /// </summary>
        private readonly DispatcherEditableValue<IGkScreenControlActiveController> m_ActiveScreen = new DispatcherEditableValue<IGkScreenControlActiveController>();
        private readonly List<IGkScreenControlActiveController> m_ModalScreens;
        private readonly List<IGkScreenControlActiveController> m_NonModalScreens;
        /// <summary>
        /// Ignored screens stay in their modal or non-modal list and keep their visibility handler;
        /// they are only skipped during selection.
        /// </summary>
        private readonly List<IGkScreenControl> m_IgnoredScreens = new List<IGkScreenControl>();

        public ActiveScreenService(IGkControlsRegistry GkControlsRegistry, ILog Log)
        {
            Argument.IsNotNull("GkControlsRegistry", GkControlsRegistry);
            Argument.IsNotNull("Log", Log);

            m_GkControlsRegistry = GkControlsRegistry;
            m_GkControlsRegistry.ControlRegistered += GkControlsRegistryOnControlRegistered;
            m_GkControlsRegistry.ControlUnRegistered += GkControlsRegistryOnControlUnRegistered;
            m_GkControlsRegistry.PopupRegistered += GkControlsRegistryOnPopupRegistered;
            m_GkControlsRegistry.PopupUnRegistered += GkControlsRegistryOnPopupUnRegistered;
            m_Log = Log;
            // Initial lists keep the registry's order, while later registrations are inserted at
            // index 0 so the most recent one takes priority.
            m_Popups = m_GkControlsRegistry.Popups.Where(Element => Element is IGkScreenControlActiveController).Cast<IGkScreenControlActiveController>().ToList();
            m_ModalScreens = m_GkControlsRegistry.LoadedControls.Where(Element => Element is IGkScreenControlActiveController && (Element as IGkScreenControl).IsModal).Cast<IGkScreenControlActiveController>().ToList();
            // Subscribing here lets hiding or showing an already loaded screen trigger
            // reselection; Dispose removes these handlers.
            m_ModalScreens.ForEach(Screen => Screen.IsElementVisible.ValueChanged += VisibilityChanged);
            m_NonModalScreens = m_GkControlsRegistry.LoadedControls.Where(Element => Element is IGkScreenControlActiveController && !(Element as IGkScreenControl).IsModal).Cast<IGkScreenControlActiveController>().ToList();
            m_NonModalScreens.ForEach(Screen => Screen.IsElementVisible.ValueChanged += VisibilityChanged);

            // Computes the initial selection so ActiveScreen is meaningful right after
            // construction.
            UpdateActiveScreen();
        }
        /// <summary>
        /// Contains the current screen (Popup or Screen) in IsActive==true
        /// </summary>
        public IValue<IGkScreenControl> ActiveScreen
        {
            get { return m_ActiveScreen; }
        }

        #region Ignored screens

        public void AddIgnoredScreen(IGkScreenControl GkScreenControl)
        {
            // A duplicate add only logs a warning and does not recompute the selection.
            if (!m_IgnoredScreens.Contains(GkScreenControl))
            {
                m_IgnoredScreens.Add(GkScreenControl);
                UpdateActiveScreen();
            }
            else if (CoreCli.Log.Logs.IsWarning(m_Log))
            {
                CoreCli.Log.Logs.Warning(m_Log, "AddIgnoredScreen(): Already contains control: {0}", GkScreenControl);
            }
        }

        public void RemoveIgnoredScreen(IGkScreenControl GkScreenControl)
        {
            // Remove returns false for a screen that was never ignored, so nothing is recomputed
            // then.
            if (m_IgnoredScreens.Remove(GkScreenControl))
            {
                UpdateActiveScreen();
            }
        }

        #endregion

        #region Popup (Context Menu, Tool Tip)

        // Note: Popups всегда в IsActive==true  

        private void GkControlsRegistryOnPopupRegistered(object Sender, ControlRegistrationEventArgs RegistrationEventArgs)
        {
            IGkScreenControlActiveController popup = RegistrationEventArgs.Control as IGkScreenControlActiveController;
            if (popup != null)
            {
                // Front insertion makes the newest popup active; when it unregisters, the next
                // earlier popup still in the list takes over.
                m_Popups.Insert(0, popup);
                UpdateActiveScreen();
            }
        }

        private void GkControlsRegistryOnPopupUnRegistered(object Sender, ControlRegistrationEventArgs RegistrationEventArgs)
        {
            IGkScreenControlActiveController popup = RegistrationEventArgs.Control as IGkScreenControlActiveController;
            if (popup != null)
            {
                m_Popups.Remove(popup);
                UpdateActiveScreen();
            }
        }

        #endregion

        #region Screens (Root UserControl)

        // Note: Только один screen в IsActive==true, остальные false.

        private void GkControlsRegistryOnControlRegistered(object Sender, ControlRegistrationEventArgs Args)
        {
            IGkScreenControlActiveController screen = Args.Control as IGkScreenControlActiveController;
            if (screen == null)
            {
                return;
            }
            // The list is chosen from IsModal at registration; unregistration reads IsModal again
            // to find the same list.
            if (screen.IsModal)
            {
                m_ModalScreens.Insert(0, screen);
            }
            else
            {
                m_NonModalScreens.Insert(0, screen);
            }
            screen.IsElementVisible.ValueChanged += VisibilityChanged;
            UpdateActiveScreen();
        }

        private void VisibilityChanged(object Sender, EventArgs E)
        {
            UpdateActiveScreen();
        }

        private void GkControlsRegistryOnControlUnRegistered(object Sender, ControlRegistrationEventArgs Args)
        {
            IGkScreenControlActiveController screen = Args.Control as IGkScreenControlActiveController;
            if (screen == null)
            {
                return;
            }
            if (screen.IsModal)
            {
                m_ModalScreens.Remove(screen);
            }
            else
            {
                m_NonModalScreens.Remove(screen);
            }
            // Detaching stops a removed screen's visibility changes from triggering reselection.
            screen.IsElementVisible.ValueChanged -= VisibilityChanged;
            UpdateActiveScreen();
        }

        #endregion

        private void UpdateActiveScreen()
        {
            // Screens qualify only when visible and not ignored; this filter is applied to both
            // screen lists but not to popups.
            bool FilterIgnoredScreens(IGkScreenControlActiveController Control) => Control.IsElementVisible.Value && !m_IgnoredScreens.Contains(Control);

            // Example: no popups, modal list [A hidden, B visible] and non-modal list [C visible]
            // selects B; adding any popup P selects P instead.
            IGkScreenControlActiveController activeControl = m_Popups.FirstOrDefault() ?? m_ModalScreens.FirstOrDefault(FilterIgnoredScreens) ?? m_NonModalScreens.FirstOrDefault(FilterIgnoredScreens);
            // An unchanged selection returns early, so neither SetIsActive nor the ValueChanged
            // notification of ActiveScreen fires.
            if (ReferenceEquals(m_ActiveScreen.Value, activeControl))
            {
                return;
            }

            if (m_ActiveScreen.Value != null)
            {
                m_ActiveScreen.Value.SetIsActive(false);
            }

            if (activeControl != null)
            {
                // The filter passed to SetIsActive returns false for elements that are themselves
                // IGkScreenControl.
                activeControl.SetIsActive(true, Element => !(Element is IGkScreenControl)); // не меняем Screen, так как уже установлен выше
            }

            if (CoreCli.Log.Logs.IsTrace(m_Log))
            {
                CoreCli.Log.Logs.Trace(m_Log, "ActiveScreen: {0}", activeControl);
            }

            // The value is assigned last, so subscribers to ActiveScreen see the change after the
            // IsActive flags have already been switched.
            m_ActiveScreen.Value = activeControl;
        }

        /// <inheritdoc />
        public void Dispose()
        {
            m_GkControlsRegistry.ControlRegistered -= GkControlsRegistryOnControlRegistered;
            m_GkControlsRegistry.ControlUnRegistered -= GkControlsRegistryOnControlUnRegistered;
            m_GkControlsRegistry.PopupRegistered -= GkControlsRegistryOnPopupRegistered;
            m_GkControlsRegistry.PopupUnRegistered -= GkControlsRegistryOnPopupUnRegistered;
            // Popups never received a visibility handler, so only the two screen lists need
            // detaching.
            m_ModalScreens.ForEach(Screen => Screen.IsElementVisible.ValueChanged -= VisibilityChanged);
            m_NonModalScreens.ForEach(Screen => Screen.IsElementVisible.ValueChanged -= VisibilityChanged);
        }
    }
}
