/*
 * Shared base for discount params models. It keeps the log and configurator for subclasses and
 * implements UpdateImpl by fetching the discount by Id and passing it to the subclass hook
 * UpdateFixedDiscountParams. GetValidators is left to each subclass.
 */
using System.Collections.Generic;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Discount;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params
{
  public abstract class ParamsBase : UpdatableModel<CDiscount, IGkDiscountConfigurator>, IParams
  {
    protected abstract void UpdateFixedDiscountParams(IGkDiscount GkDiscount);

    public abstract IEnumerable<IValidatable> GetValidators();

    protected ParamsBase(Id<CDiscount> Id
                       , IGkDiscountConfigurator GkDiscountConfigurator
                       , ILog Log)
      : base(Id, GkDiscountConfigurator)
    {
      Catel.Argument.IsNotNull(() => Log);
      // The base constructor has already received the configurator before this check runs.
      Catel.Argument.IsNotNull(() => GkDiscountConfigurator);

      m_Log = Log;
      m_GkDiscountConfigurator = GkDiscountConfigurator;
    }

    protected override void UpdateImpl(IGkDiscountConfigurator ItemSource)
    {
      // A null result, or an item that is not an IGkDiscount, is logged and the subclass hook is
      // skipped.
      var item = ItemSource.FetchItem(Id) as IGkDiscount;

      if (item == null)
      {
        m_Log.Error("var item = ItemSource.FetchItem(Id) as IGkDiscount is null");
        return;
      }

      UpdateFixedDiscountParams(item);
    }

    protected readonly ILog m_Log;
    protected readonly IGkDiscountConfigurator m_GkDiscountConfigurator;

  }
}
