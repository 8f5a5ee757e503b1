/*
 * Holds two plain strings, a check state and an error description, both set in the constructor.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.TradeDisplay
{
    [ExcludeFromCodeCoverage]
    class DesignTradeDisplayCheckStateViewModel
    {
        public DesignTradeDisplayCheckStateViewModel()
        {
            // These are ordinary strings, not DummyValue wrappers like most sibling classes use.
            CheckState = "Состояние проверки";
            Error = "Описание ошибки (если есть)";
        }

        public string CheckState { get; set; }
        public string Error { get; set; }
    }
}
