/*
 * Builds sample connection settings with only the address and port set. TerminalNumber is never
 * assigned and reads as null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.TsTerminal.Params
{
    [ExcludeFromCodeCoverage]
    class DesignTs002ParamsViewModel
    {
        public DummyValueEditor<string> Ts002Ip { get; private set; }
        public DummyValueEditor<string> TerminalNumber { get; private set; }
        /// <summary>
        /// uint? lets the port editor hold either a number or no value.
        /// </summary>
        public DummyValueEditor<uint?> Ts002Port { get; private set; }

        public DesignTs002ParamsViewModel()
        {
            Ts002Ip = new DummyValueEditor<string>("SomePath");
            // 777 converts implicitly to uint?.
            Ts002Port = new DummyValueEditor<uint?>(777);
        }
    }
}
