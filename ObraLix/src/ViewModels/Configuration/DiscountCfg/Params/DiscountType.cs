/*
 * Says whether a discount is given as a percent or as an amount.
 */
namespace ObraLix.ViewModels.Configuration.DiscountCfg.Params
{
    public enum DiscountType
    {
        Percent,
        Amount
    }
}
