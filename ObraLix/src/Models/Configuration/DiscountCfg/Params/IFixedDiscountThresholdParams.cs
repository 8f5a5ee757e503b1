/*
 * One fixed-discount threshold: a threshold value with a percent and an absolute discount, each
 * read as IDiscount and set from MeasureData<IDiscount>; entries are updatable and identifiable by
 * a CMisc id.
 */
using ObraLix.Models.Common;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Configuration.DiscountCfg.Params
{
	public interface IFixedDiscountThresholdParams : IUpdatable, IIdentifiable<CMisc>
	{
		IDiscount DiscountThreshold { get; }

		IDiscount DiscountPercent { get; }

		IDiscount DiscountAbsolute { get; }

		Result SetFixedDiscountThreshold(MeasureData<IDiscount> FixedDiscountThreshold);

		Result SetFixedDiscountPercent(MeasureData<IDiscount> FixedDiscountPercent);

		Result SetFixedDiscountAbsolute(MeasureData<IDiscount> FixedDiscountAbsolute);
	}
}
