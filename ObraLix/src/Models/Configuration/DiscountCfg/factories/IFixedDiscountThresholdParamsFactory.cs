/*
 * Builds one threshold entry for a discount from the discount id, the entry's CMisc index id and
 * the discount configurator it works with.
 */
#region Using Directives

using VelveTo.Configurator.Discount;

using ObraLix.Models.Configuration.DiscountCfg.Params;

using CoreCs.BaseTypes;

#endregion

namespace ObraLix.Models.Configuration.DiscountCfg.factories
{
	public interface IFixedDiscountThresholdParamsFactory
	{
		IFixedDiscountThresholdParams Create(Id<CDiscount> DiscountId, Id<CMisc> Index, IGkDiscountConfigurator GkDiscountConfigurator);
	}
}
