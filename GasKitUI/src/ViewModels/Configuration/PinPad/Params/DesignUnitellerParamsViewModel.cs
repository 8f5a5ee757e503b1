/*
 * Builds sample connection settings. Only the address and the port are set. TerminalNumber has a
 * private setter and is never assigned, so it reads as null.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.PinPad.Params
{
    [ExcludeFromCodeCoverage]
    class DesignUnitellerParamsViewModel
    {
        public DummyValueEditor<string> UnitellerIp { get; private set; }
        public DummyValueEditor<string> TerminalNumber { get; private set; }
        /// <summary>
        /// The port uses uint? so that an empty value can be represented alongside a number.
        /// </summary>
        public DummyValueEditor<uint?> UnitellerPort { get; private set; }

        public DesignUnitellerParamsViewModel()
        {
            UnitellerIp = new DummyValueEditor<string>("SomePath");
            // The literal 777 converts implicitly to uint? for this editor.
            UnitellerPort = new DummyValueEditor<uint?>(777);
        }
    }
}
