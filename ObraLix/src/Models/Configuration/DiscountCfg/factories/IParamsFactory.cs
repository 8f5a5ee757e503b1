/*
 * Builds the parameter object for a discount; the type is non-nullable here, so a type must be
 * chosen before creation.
 */
#region Using Directives

using VelveTo.Configurator;
using VelveTo.Configurator.Discount;

using ObraLix.Models.Configuration.DiscountCfg.Params;

using CoreCs.BaseTypes;

#endregion

namespace ObraLix.Models.Configuration.DiscountCfg.factories
{
	public interface IParamsFactory
	{
		IParams Create(TDiscountTypes Type, Id<CDiscount> DiscountId, IGkDiscountConfigurator GkDiscountConfigurator);
	}
}
