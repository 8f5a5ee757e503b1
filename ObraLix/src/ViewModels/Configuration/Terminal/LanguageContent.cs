/*
 * Pairs one terminal with one UI language as the input that LanguageViewModel reads in its
 * constructor.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Terminal;

namespace ObraLix.ViewModels.Configuration.Terminal
{
    class LanguageContent : ILanguageContent
    {
        public LanguageContent(ITerminal Terminal, TGkTerminalUILanguages Language)
        {
            this.Terminal = Terminal;
            this.Language = Language;
        }

        public ITerminal Terminal { get; private set; }
        public TGkTerminalUILanguages Language { get; private set; }
    }
}
