/*
 * Pairs a terminal with a terminal UI language in one read-only object.
 */
using ObraLix.Models.Configuration.Terminal;
using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.Terminal
{
    public interface ILanguageContent
    {
        ITerminal Terminal { get; }
        TGkTerminalUILanguages Language { get; }
    }
}
