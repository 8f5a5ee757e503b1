/*
 * Two kinds, cash and non-cash; Cash is zero, so it is the default.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg
{
    public enum CashTypes
    {
        Cash,
        NonCash
    }

}
