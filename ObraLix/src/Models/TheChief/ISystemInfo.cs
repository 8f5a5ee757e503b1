/*
 * Declares order action choices and system-wide values: language and currency with their change
 * events, plus IValue-wrapped order actions, a maximum income sum and a configured flag.
 */
using VelveTo.Configurator;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.TheChief
{
    /// <summary>
    /// Undefined is the first member, so default(OrderActions) is Undefined.
    /// </summary>
    public enum OrderActions { Undefined, CreateBasket, OpenNewestBasket, OpenOldestBasket }

    public interface ISystemInfo
    {
        TGkLanguage SystemLaguage { get; }
        event System.EventHandler SystemLaguageChanged;
        TCurrencies SystemCurrency { get; }
        event System.EventHandler SystemCurrencyChanged;

        CoreCs.Values.common.Value.IValue<OrderActions> HotkeyOrderAction { get; }
        CoreCs.Values.common.Value.IValue<OrderActions> SelectedOrderAction { get; }
        CoreCs.Values.common.Value.IValue<double> MaxIncomeSum { get; }
        CoreCs.Values.common.Value.IValue<bool> GngConfigured { get; }
    }
}
