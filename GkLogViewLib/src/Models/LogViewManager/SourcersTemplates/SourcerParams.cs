/*
 * Holds an editable copy of one sourcer's name, colour, expansion and six level flags, used as a
 * template entry. InitFrom copies the values out of an ISourcer, and SetTo writes them into
 * another one through its setters. Name is read but never written back, and neither method touches
 * ShowAll or IsSelected. On a Sourcer, ShowAll follows from the six level setters that SetTo
 * calls.
 */
using System;
using System.Windows.Media;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.SourcersTemplates;

namespace GkLogViewLib.Models.LogViewManager.SourcersTemplates
{
    class SourcerParams : ISourcerParams
    {
        public IValue<String> Name
        {
            get { return m_Name; }
        }

        public IValue<Boolean> IsExpanded
        {
            get { return m_IsExpanded; }
        }

        public IValue<Color> Color
        {
            get { return m_Color; }
        }

        public IValue<Boolean> ShowDebug
        {
            get { return m_ShowDebug; }
        }

        public IValue<Boolean> ShowTrace
        {
            get { return m_ShowTrace; }
        }

        public IValue<Boolean> ShowInfo
        {
            get { return m_ShowInfo; }
        }

        public IValue<Boolean> ShowWarning
        {
            get { return m_ShowWarning; }
        }

        public IValue<Boolean> ShowError
        {
            get { return m_ShowError; }
        }

        public IValue<Boolean> ShowFatal
        {
            get { return m_ShowFatal; }
        }

        /// <summary>
        /// The setters change only this local copy; nothing reaches a sourcer until SetTo is
        /// called.
        /// </summary>
        public void SetName(String NewName)
        {
            m_Name.Value = NewName;
        }

        public void SetShowDebug(Boolean Value)
        {
            m_ShowDebug.Value = Value;
        }

        public void SetShowTrace(Boolean Value)
        {
            m_ShowTrace.Value = Value;
        }

        public void SetShowInfo(Boolean Value)
        {
            m_ShowInfo.Value = Value;
        }

        public void SetShowWarning(Boolean Value)
        {
            m_ShowWarning.Value = Value;
        }

        public void SetShowError(Boolean Value)
        {
            m_ShowError.Value = Value;
        }

        public void SetShowFatal(Boolean Value)
        {
            m_ShowFatal.Value = Value;
        }

        public void SetColor(Color NewColor)
        {
            m_Color.Value = NewColor;
        }

        public void SetIsExpanded(Boolean IsExpanded)
        {
            m_IsExpanded.Value = IsExpanded;
        }


        /// <summary>
        /// Takes a snapshot in one pass: Name is copied as a plain string, and the other values are
        /// read from the sourcer's value holders at the moment of the call.
        /// </summary>
        public void InitFrom(ISourcer Sourcer)
        {
            SetName(Sourcer.Name);
            SetColor(Sourcer.Color.Value);
            SetIsExpanded(Sourcer.IsExpanded.Value);
            SetShowDebug(Sourcer.ShowDebug.Value);
            SetShowTrace(Sourcer.ShowTrace.Value);
            SetShowInfo(Sourcer.ShowInfo.Value);
            SetShowWarning(Sourcer.ShowWarning.Value);
            SetShowError(Sourcer.ShowError.Value);
            SetShowFatal(Sourcer.ShowFatal.Value);
        }

        /// <summary>
        /// Applies colour, expansion and then the levels one by one. On a Sourcer each level call
        /// can recompute ShowAll, so ShowAll may pass through intermediate values before it settles
        /// on the final state of all six flags.
        /// </summary>
        public void SetTo(ISourcer Sourcer)
        {
            Sourcer.SetColor(Color.Value);
            Sourcer.SetIsExpanded(IsExpanded.Value);
            Sourcer.SetShowDebug(ShowDebug.Value);
            Sourcer.SetShowTrace(ShowTrace.Value);
            Sourcer.SetShowInfo(ShowInfo.Value);
            Sourcer.SetShowWarning(ShowWarning.Value);
            Sourcer.SetShowError(ShowError.Value);
            Sourcer.SetShowFatal(ShowFatal.Value);
        }

        private readonly DispatcherEditableValue<String> m_Name = new DispatcherEditableValue<String>();
        private readonly DispatcherEditableValue<Color> m_Color = new DispatcherEditableValue<Color>();
        private readonly DispatcherEditableValue<Boolean> m_IsExpanded = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowDebug = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowTrace = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowInfo = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowWarning = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowError = new DispatcherEditableValue<Boolean>();
        private readonly DispatcherEditableValue<Boolean> m_ShowFatal = new DispatcherEditableValue<Boolean>();
    }
}
