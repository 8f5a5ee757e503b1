/*
 * Declares UI settings, each wrapped in IValue. They cover tank panel visibility per screen,
 * pressure availability, the basket payment limit, pump icon placement, layout, the restricted
 * mode reason, hint texts and an XML export path. Get and set pairs cover column counts for the
 * legacy sales and pumps screens and the window parameters.
 */
using CoreCli;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Configurator;

namespace ObraLix.Models.TheChief
{
    public interface IGasKitUiSettings
    {
        CoreCs.Values.common.Value.IValue<bool> ShowTanksPanelSales { get; }
        CoreCs.Values.common.Value.IValue<bool> ShowTanksPanelBasket { get; }
        CoreCs.Values.common.Value.IValue<bool> ShowTanksPanelLegacySales { get; }

        CoreCs.Values.common.Value.IValue<bool> PressureAvailable { get; }
        CoreCs.Values.common.Value.IValue<int> MaxPaymentsInBasket { get; }
        CoreCs.Values.common.Value.IValue<TUIPumpIconsPlacement> PumpIconsPlacement { get; }
        CoreCs.Values.common.Value.IValue<TUILayout> UILayout { get; }
        CoreCs.Values.common.Value.IValue<TRestrictedModeReason> RestrictedModeReason { get; }
        CoreCs.Values.common.Value.IValue<string> ReturnChequeScreenHint { get; }
        CoreCs.Values.common.Value.IValue<string> FreeReturnChequeScreenHint { get; }
        CoreCs.Values.common.Value.IValue<string> ReturnFindChequeScreenHint { get; }
        CoreCs.Values.common.Value.IValue<string> XmlExportPath { get; }

        int GetLegacySalesScreenParam();
        /// <summary>
        /// Setters return a Result, so a caller can detect a rejected value, while the matching
        /// getters return the bare value with no status.
        /// </summary>
        Result SetLegacySalesScreenParam(int Columns);
        TWindowParamsCli GetWindowParams();
        Result SetWindowParams(TWindowParamsCli Params);

        /// <summary>
        /// The pumps screen column count is a separate setting from the legacy sales screen count,
        /// with its own getter and setter.
        /// </summary>
        int GetPumpsScreenParam();
        Result SetPumpsScreenParam(int Columns);
    }
}
