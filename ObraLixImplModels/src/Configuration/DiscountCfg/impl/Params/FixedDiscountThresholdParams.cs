/*
 * Models one fixed-discount threshold, identified by its discount id and its own id. Update
 * fetches the discount from the configurator again and has its fixed-discount data fill the three
 * Discount objects held here. The setters only pass the new value and both ids to the configurator
 * and return its Result. Local values change only through Update.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.Configurator.Discount;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.DiscountCfg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.DiscountCfg.impl.Params
{
  public class FixedDiscountThresholdParams : IFixedDiscountThresholdParams
  {
    public FixedDiscountThresholdParams(Id<CDiscount> DiscountId
                                      , Id<CMisc> Id
                                      , IGkDiscountConfigurator GkDiscountConfigurator
                                      , ILog Log)
    {
      // Neither id is checked; only the configurator and log must be non-null.
      Catel.Argument.IsNotNull(() => GkDiscountConfigurator);
      Catel.Argument.IsNotNull(() => Log);

      this.DiscountId = DiscountId;
      this.Id = Id;

      m_GkDiscountConfigurator = GkDiscountConfigurator;
      m_Log = Log;
    }

    public Id<CDiscount> DiscountId { get; private set; }

    public Id<CMisc> Id { get; private set; }

    public IDiscount DiscountThreshold { get { return m_DiscountThreshold; } }

    public IDiscount DiscountPercent { get { return m_DiscountPercent; } }

    public IDiscount DiscountAbsolute { get { return m_DiscountAbsolute; } }

    public void Update()
    {
      // The discount is looked up afresh on each call. A missing item, or one that is not an
      // IGkDiscount, is logged, and all three values stay unchanged.
      var discount = m_GkDiscountConfigurator.FetchItem(DiscountId) as IGkDiscount;

      if (discount == null)
      {
        m_Log.Error("var discount = m_GkDiscountConfigurator.FetchItem(DiscountId) as IGkDiscount");
        return;
      }

      var data = discount.GetFixedDiscountParams();

      if (data == null)
      {
        m_Log.Error("var data = discount.GetFixedDiscountParams() is null");
        return;
      }

      // Values are written into the existing objects, so DiscountThreshold, DiscountPercent and
      // DiscountAbsolute return the same instances across updates. These are the objects that
      // FixedDiscountParams.GetValidators collects.
      data.GetDiscountThreshold(Id, m_DiscountThreshold);
      data.GetDiscountPercent(Id, m_DiscountPercent);
      data.GetDiscountAbsolute(Id, m_DiscountAbsolute);
    }

    public Result SetFixedDiscountThreshold(MeasureData<IDiscount> FixedDiscountThreshold)
    {
      // Nothing local is changed here; the stored threshold value moves only on the next Update.
      return m_GkDiscountConfigurator.SetFixedDiscountThreshold(DiscountId
                                                              , Id
                                                              , FixedDiscountThreshold);
    }

    public Result SetFixedDiscountPercent(MeasureData<IDiscount> FixedDiscountPercent)
    {
      return m_GkDiscountConfigurator.SetFixedDiscountPercent(DiscountId
                                                            , Id
                                                            , FixedDiscountPercent);
    }

    public Result SetFixedDiscountAbsolute(MeasureData<IDiscount> FixedDiscountAbsolute)
    {
      return m_GkDiscountConfigurator.SetFixedDiscountAbsolute(DiscountId
                                                             , Id
                                                             , FixedDiscountAbsolute);
    }

    private readonly IGkDiscountConfigurator m_GkDiscountConfigurator;
    private readonly ILog m_Log;
    /// <summary>
    /// Created once and never replaced, since Update fills them in place.
    /// </summary>
    private readonly Discount m_DiscountThreshold = new Discount();
    private readonly Discount m_DiscountPercent = new Discount();
    private readonly Discount m_DiscountAbsolute = new Discount();
  }
}
