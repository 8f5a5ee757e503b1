/*
 * Presents one UI language of a terminal as a checkable item. The tri-state m_IsSelected is
 * derived from the terminal's AppropriateLegalLanguages and wrapped in an asynchronous value
 * editor. Changes made through the editor add the language to, or remove it from, the terminal's
 * legal languages. The flag is derived again whenever LegalLanguages reports a collection change.
 */
using System.Linq;
using CoreCli;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Terminal;

namespace ObraLix.ViewModels.Configuration.Terminal
{
    public class LanguageViewModel : GkViewModelBase
    {
        private readonly ITerminal m_Terminal;        
        private readonly DispatcherEditableValue<bool?> m_IsSelected = new DispatcherEditableValue<bool?>();

        public LanguageViewModel(ILanguageContent LanguageContent, IValueEditorFactory ValueEditorFactory)
        {
            Catel.Argument.IsNotNull(nameof(LanguageContent), LanguageContent);
            Catel.Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);
            Catel.Argument.IsNotNull($"{nameof(LanguageContent)}.{nameof(LanguageContent.Terminal)}", LanguageContent.Terminal);
            Catel.Argument.IsNotNull($"{nameof(LanguageContent)}.{nameof(LanguageContent.Language)}", LanguageContent.Language);

            m_Terminal = LanguageContent.Terminal;
            Language = LanguageContent.Language;

            // Computed before the editor is built, so the editor wraps a value that is already
            // current.
            UpdateIsSelected();

            IsSelected = ValueEditorFactory.Create(m_IsSelected,
                    OnIsSelectedChanged, "Language_SelectedChanged")
                .Async()
                .Build();

            // Keeps the flag in step when the legal languages change from elsewhere, and also
            // after this item's own add or remove.
            RegisterWeakCollectionChangedEvent(m_Terminal.LegalLanguages, (Sender, Args) => UpdateIsSelected());
        }

        public IValueEditor<bool?> IsSelected { get; private set; }

        public TGkTerminalUILanguages Language { get; private set; }

        private Result OnIsSelectedChanged(bool? SelectedValue)
        {
            // Null carries no choice, so the terminal is left unchanged and Ok is returned.
            if (!SelectedValue.HasValue)
            {
                return new Result(ResCode.Ok);
            }
            var changeRes = SelectedValue.Value ? m_Terminal.AddLegalLanguage(Language) : m_Terminal.RemoveLegalLanguage(Language);
            return changeRes;
        }

        private void UpdateIsSelected()
        {
            // All returns true for an empty sequence, so when there are no appropriate languages
            // the flag becomes true.
            m_IsSelected.Value = m_Terminal.AppropriateLegalLanguages.All(Value => Value != Language);
        }
    }
}
