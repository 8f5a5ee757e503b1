/*
 * Scopes that hot keys are grouped by: Global plus one member per menu, screen or report view;
 * Global is zero, so an unset value means Global.
 */
namespace ObraLix.ViewModels.Configuration.HotKey
{
    public enum HotKeyGroups
    {
        Global,
        MainMenu,
        MainMenuReports,
        SalesScreen,
        BasketScreen,
        LegacySalesScreen,
        PumpCountersScreen,
        RemainingFuelScreen,
        ShiftScreen,
        ProblemsScreen,
        AboutScreen,
        CashResultsScreen,
        IncomeScreen,
        OutcomeScreen,
        FreeChequeScreen,
        Reports,
        GoodsReturn
    }

}
