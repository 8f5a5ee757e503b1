/*
 * One editable row for a message text filter tied to a sourcer. A pattern edit goes straight to
 * the filter and is then checked by compiling a Regex, with any error message exposed in
 * PatternError. The enabled switch writes directly to the filter, and Remove asks the log view
 * manager to drop the filter by its sourcer.
 */
using System;
using System.Text.RegularExpressions;
using CoreCli;
using CoreCs.Builders;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using GkLogViewTypesLib.Models.LogViewManager;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;

namespace GkLogViewLib.ViewModels
{
    public class MessageTextFilterContext
    {
        private readonly IMessageTextFilter m_Filter;
        private readonly ILogViewManager m_LogViewManager;
        /// <summary>
        /// Null means the last checked pattern compiled. It starts null, so a pattern is not
        /// checked until it is edited.
        /// </summary>
        private readonly EditableValue<String> m_PatternError = new EditableValue<String>();
        public MessageTextFilterContext(IMessageTextFilter Filter, ILogViewManager LogViewManager, IValueEditorFactory EditorFactory, ICommandFactory CommandFactory)
        {
            m_Filter = Filter;
            m_LogViewManager = LogViewManager;

            Pattern = EditorFactory.Create(m_Filter.Pattern, OnSetPattern, "SetPattern")
                .Build();
            Remove = CommandFactory.CreateCommand(OnRemoveExecute, "Remove")
                .Build();
            IsEnabled = EditorFactory.Create(m_Filter.IsEnabled, B => m_Filter.SetIsEnabled(B), "SetIsEnabled")
                .Build();
        }
        public ISourcer Sourcer
        {
            get { return m_Filter.Sourcer; }
        }
        public IValueEditor<String> Pattern { get; private set; }
        public IValueEditor<Boolean> IsEnabled { get; private set; }
        public IValue<string> PatternError
        {
            get { return m_PatternError; }
        }
        public ICommand Remove { get; private set; }

        //////////////////////////////////////////////////////////////////////////
        //  Команды
        //////////////////////////////////////////////////////////////////////////
        private Result OnRemoveExecute()
        {
            // Removal is keyed by sourcer, not by the filter object.
            m_LogViewManager.RemoveMessageFilter(Sourcer);
            return Result.Success;
        }

        private Result OnSetPattern(String NewPattern)
        {
            // The pattern is stored before it is checked, so an invalid one stays on the filter
            // and is only flagged in PatternError.
            m_Filter.SetPattern(NewPattern);
            CheckPattern(NewPattern);
            return Result.Success;
        }

        private void CheckPattern(String Pattern)
        {
            try
            {
                // Compiling serves only to validate. For example, "a(b" throws and its message
                // becomes the error, while "a(b)" clears it; a null pattern also throws and is
                // reported the same way.
                var r = new Regex(Pattern);
                System.GC.KeepAlive(r);
                m_PatternError.Value = null;
            }
            catch (Exception ex)
            {
                m_PatternError.Value = ex.Message;
            }
        }
    }
}
