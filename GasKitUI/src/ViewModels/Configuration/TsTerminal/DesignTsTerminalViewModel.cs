/*
 * Gives one terminal entry its sample comments and its protocol. Params and both connection
 * commands have private setters and are never assigned, so they read as null. IsCheckRunning stays
 * false.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.TsTerminal
{
    [ExcludeFromCodeCoverage]
    class DesignTsTerminalViewModel
    {
        public object Params { get; private set; }
        public ICommand CheckConnection { get; private set; }
        public ICommand StopCheckingConnection { get; private set; }
        public DummyValue<string> ModuleComment { get; set; }
        public DummyValue<string> UserComment { get; set; }
        /// <summary>
        /// The protocol holds a TTsTerminalProtocols enum member, not text.
        /// </summary>
        public DummyValue<TTsTerminalProtocols> Protocol { get; set; }
        public bool IsCheckRunning { get; set; }

        public DesignTsTerminalViewModel()
        {
            ModuleComment = new DummyValue<string>("Debug Module");
            UserComment = new DummyValue<string>("Комментарий");
            // Every instance gets TSPTs002 as its protocol.
            Protocol = new DummyValue<TTsTerminalProtocols>(TTsTerminalProtocols.TSPTs002);
        }
    }
}
