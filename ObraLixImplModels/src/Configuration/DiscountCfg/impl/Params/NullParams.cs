/*
 * Params variant with nothing to load or validate. Its update hook does nothing and GetValidators
 * yields an empty sequence, so a discount using it contributes no validators.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Discount;
using ObraLix.Models.Configuration.DiscountCfg.Params;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params
{
  public class NullParams : ParamsBase, INullParams
  {
    public NullParams(Id<CDiscount> Id
                    , IGkDiscountConfigurator GkDiscountConfigurator
                    , ILog Log)
      : base(Id, GkDiscountConfigurator, Log)
    {
    }

    /// <summary>
    /// The base class has already fetched and type-checked the discount before calling this.
    /// </summary>
    protected override void UpdateFixedDiscountParams(IGkDiscount GkDiscount)
    {
    }

    public override IEnumerable<IValidatable> GetValidators()
    {
      return Enumerable.Empty<IValidatable>();
    }
  }
}
