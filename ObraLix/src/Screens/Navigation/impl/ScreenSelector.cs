/*
 * Stages one screen request at a time, made of a path, named parameters and a window or popup
 * mode. Show then copies and clears the staged data and opens the path through the navigation
 * service. The constructor builds the Cfg and Pos screen groups and passes itself to both, so they
 * share this staging state.
 */
using Catel;
using Catel.Data;
using ObraLix.Services.FocusService.impl;
using LibCsServices.ScreenNavigation;
using CoreCli;
using System;
using System.Collections.Generic;

namespace ObraLix.Screens.Navigation.impl {
    internal class ScreenSelector : IScreenSelectorControl {

        private enum SelectorMode {
            Unknown,
            Window,
            Popup
        }

        private readonly IScreenNavigationService m_ScreenNavigationService;

        private String m_Path;
        private readonly Dictionary<String, object> m_Params;

        private SelectorMode m_SelectorMode;

        public ScreenSelector(IScreenNavigationService ScreenNavigationService) {
            Argument.IsNotNull("ScreenNavigationService", ScreenNavigationService);

            m_ScreenNavigationService = ScreenNavigationService;

            m_Params = new Dictionary<string, object>();

            m_SelectorMode = SelectorMode.Unknown;
            Cfg = new ConfigurationScreens(this);
            Pos = new PosScreens(this);
        }

        #region IScreenSelector

        public IPosScreens Pos { get; private set; }

        public IConfigurationScreens Cfg { get; private set; }

        #endregion

        #region IScreenSelectorControl

        public IScreenNavigationService ScreenNavigationService {
            get { return m_ScreenNavigationService; }
        }

        /// <summary>
        /// Returns Failed without copying or clearing when no mode was chosen, which leaves the
        /// path and parameters staged. Otherwise it adds FocusState.Empty, replacing any
        /// caller-supplied entry with that name.
        /// </summary>
        public virtual Result Show() {
            if (IsModeNotSet()) {
                return ResCode.Failed;
            }

            AddParam("FocusState", FocusState.Empty);

            String Path;
            Dictionary<String, object> Args;
            CopyAndClearParams(out Path, out Args);

            return FinishSelectorAction(Path, Args);
        }

        public void SetPopupMode() {
            m_SelectorMode = SelectorMode.Popup;
        }

        public void SetWindowMode() {
            m_SelectorMode = SelectorMode.Window;
        }

        public virtual void SetPath(String Path) {
            m_Path = Path;
        }

        /// <summary>
        /// The last write wins: a repeated name replaces the earlier value instead of making
        /// Dictionary.Add throw.
        /// </summary>
        public virtual void AddParam(String Name, Object Value) {
            if (m_Params.ContainsKey(Name)) {
                m_Params.Remove(Name);
            }

            m_Params.Add(Name, Value);
        }

        #endregion

        private bool IsModeNotSet() {
            return m_SelectorMode == SelectorMode.Unknown;
        }

        /// <summary>
        /// The mode is reset before opening, so each Show needs a fresh mode choice, even when the
        /// open itself fails.
        /// </summary>
        private Result FinishSelectorAction(String Path, Dictionary<String, object> Args) {
            switch (m_SelectorMode) {
                case SelectorMode.Window:
                    m_SelectorMode = SelectorMode.Unknown;
                    return m_ScreenNavigationService.OpenNormal(Path, Args);
                case SelectorMode.Popup:
                    m_SelectorMode = SelectorMode.Unknown;
                    return m_ScreenNavigationService.OpenModal(Path, Args);
            }

            return ResCode.Failed;
        }

        private void CopyAndClearParams(out String Path, out Dictionary<String, object> Args) {
            Path = m_Path;
            // Copies the entries into a new dictionary, so clearing m_Params below leaves the
            // arguments handed to the service intact; the values themselves are shared references.
            Args = new Dictionary<string, object>(m_Params);

            ClearParams();
        }

        protected virtual void ClearParams() {
            m_Path = "";
            m_Params.Clear();
        }
    }
}
