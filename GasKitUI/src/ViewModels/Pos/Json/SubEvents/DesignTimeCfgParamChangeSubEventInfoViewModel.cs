/*
 * Describes one changed configuration parameter with fixed sample text: the parameter name plus
 * new and old values. The values are stored as strings, here "0" replacing "1".
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeCfgParamChangeSubEventInfoViewModel
    {
        public DesignTimeCfgParamChangeSubEventInfoViewModel()
        {
            ParamName = "Параметр";

            NewValue = "0";

            OldValue = "1";
        }

        public string ParamName { get; private set; }
        public string NewValue { get; private set; }
        public string OldValue { get; private set; }
    }
}
