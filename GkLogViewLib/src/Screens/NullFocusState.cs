/*
 * Empty focus state shared as one instance created in the static constructor. It reports no
 * focused element, returns null rather than an empty sequence for selected elements, and ignores
 * Update.
 */
using System.Collections.Generic;

using GkLogViewTypesLib.Models.LogViewManager;

using LibCsServices.ScreenNavigation.Focus;

using LibCsServices.ScreenNavigation.impl;

namespace GkLogViewLib.Screens 
{
    internal class NullFocusState : IFocusState
    {
        private static readonly NullFocusState m_Instance;

        static NullFocusState()
        {
            m_Instance = new NullFocusState();
        }

        public static NullFocusState Instance
        {
            get
            {
                return m_Instance;
            }
        }

        public IElementInfo FocusedElement
        {
            get
            {
                return null;
            }
        }

        public IEnumerable<ISelectorInfo> SelectedElements
        {
            get
            {
                // Callers enumerating this must check for null first.
                return null;
            }
        }

        public void Update(IFocusState FocusState) { }
    }
}
