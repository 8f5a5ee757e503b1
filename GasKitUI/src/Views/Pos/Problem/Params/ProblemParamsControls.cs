// Views of problem parameters that show the same fields as a sibling view: each derives from it
// and names its own view model.
namespace GasKitUI.Views.Pos.Problem.Params
{
    using LibCsBaseControls;
    using ObraLix.ViewModels.Pos.Problem.Params;

    [ViewModelType(typeof(ProblemFiscalRegShiftOpenParamsViewModel))]
    public class ProblemFiscalRegShiftOpenParamsControl : ProblemFiscalRegErrorParamsControl
    {
    }

    [ViewModelType(typeof(ProblemFiscalRegsDiffParamsViewModel))]
    public class ProblemFiscalRegsDiffParamsControl : ProblemFiscalRegErrorParamsControl
    {
    }

    [ViewModelType(typeof(ProblemFuelPumpFillingParamsViewModel))]
    public class ProblemFuelPumpFillingParamsControl : ProblemFuelPumpErrorParamsControl
    {
    }

    [ViewModelType(typeof(ProblemFuelTankLowLevelParamsViewModel))]
    public class ProblemFuelTankLowLevelParamsControl : ProblemFuelTankIncomingParamsControl
    {
    }

    [ViewModelType(typeof(ProblemFuelTankGradTblAbsentParamsViewModel))]
    public class ProblemFuelTankGradTblAbsentParamsControl : ProblemFuelTankIncomingParamsControl
    {
    }

    [ViewModelType(typeof(ProblemFuelTanksDiffParamsViewModel))]
    public class ProblemFuelTanksDiffParamsControl : ProblemFuelTankIncomingParamsControl
    {
    }

    [ViewModelType(typeof(ProblemUncompleteDocFuelPriceParamsViewModel))]
    public class ProblemUncompleteDocFuelPriceParamsControl : ProblemUncompleteDocCountersParamsControl
    {
    }

    [ViewModelType(typeof(ProblemUncompleteDocGoodsParamsViewModel))]
    public class ProblemUncompleteDocGoodsParamsControl : ProblemUncompleteDocCountersParamsControl
    {
    }

    [ViewModelType(typeof(ProblemUncompleteDocLocalCardsParamsViewModel))]
    public class ProblemUncompleteDocLocalCardsParamsControl : ProblemUncompleteDocCountersParamsControl
    {
    }

    [ViewModelType(typeof(ProblemUncompleteDocTanksParamsViewModel))]
    public class ProblemUncompleteDocTanksParamsControl : ProblemUncompleteDocCountersParamsControl
    {
    }

    [ViewModelType(typeof(ProblemUncompleteFuelIncomeDecomeParamsViewModel))]
    public class ProblemUncompleteFuelIncomeDecomeParamsControl : ProblemUncompleteDocCountersParamsControl
    {
    }

    /// <summary>Its view model shows no fields.</summary>
    [ViewModelType(typeof(ProblemBasketsParamsViewModel))]
    public class ProblemBasketsParamsControl : Catel.Windows.Controls.UserControl
    {
    }

    /// <summary>Its view model shows no fields.</summary>
    [ViewModelType(typeof(ProblemNullParamsViewModel))]
    public class ProblemNullParamsControl : Catel.Windows.Controls.UserControl
    {
    }
}

namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
    using LibCsBaseControls;
    using ObraLix.ViewModels.Pos.Problem.Aggregated;

    [ViewModelType(typeof(AggregatedProblemFiscalRegShiftOpenParamsViewModel))]
    public class AggregatedProblemFiscalRegShiftOpenParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemBankCardTerminalShiftOpenParamsViewModel))]
    public class AggregatedProblemBankCardTerminalShiftOpenParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemFuelPumpFillingParamsViewModel))]
    public class AggregatedProblemFuelPumpFillingParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemFuelTankGradTblAbsentParamsViewModel))]
    public class AggregatedProblemFuelTankGradTblAbsentParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemFuelTankIncomingParamsViewModel))]
    public class AggregatedProblemFuelTankIncomingParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemFuelTankLowLevelParamsViewModel))]
    public class AggregatedProblemFuelTankLowLevelParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemUncompleteDocCountersViewModel))]
    public class AggregatedProblemUncompleteDocCountersParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemUncompleteDocGoodsViewModel))]
    public class AggregatedProblemUncompleteDocGoodsParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemUncompleteDocLocalCardsViewModel))]
    public class AggregatedProblemUncompleteDocLocalCardsParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemUncompleteDocTanksViewModel))]
    public class AggregatedProblemUncompleteDocTanksParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(AggregatedProblemUncompleteFuelIncomeDecomeViewModel))]
    public class AggregatedProblemUncompleteFuelIncomeDecomeParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }

    [ViewModelType(typeof(NullAggregatedProblemParamsViewModel))]
    public class NullAggregatedProblemParamsView : AggregatedProblemFiscalRegErrorParamsView
    {
    }
}
