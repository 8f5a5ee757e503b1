/*
 * Holds the cash and non-cash prices of one fuel kind under one pay mode, read from the sales pay
 * mode manager. The ids are fixed at construction, the constructor reads the prices once, and
 * either Update overload reads them again.
 */
using LibCommonCs.Observable;

using CoreCs.BaseTypes;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using Catel;

using VelveTo;
using VelveTo.SalesManager.PayModeManager;

using ObraLix.Models.Pos.PayMode;

using LibCoreCli;

namespace ObraLixImpl.Models.Pos.PayMode.impl
{
  internal class CurrentFuelPrice : ObservableObject, ICurrentFuelPrice
  {
    #region ICurrentFuelPrice Members
    public Id<CPayMode> PayMode { get; private set; }
    public Id<CFuelKind> FuelKind { get; private set; }
    public IPrice PriceCash { get { return m_PriceCash; } }
    public IPrice PriceNonCash { get { return m_PriceNonCash; } }
    #endregion

    #region .ctor
    public CurrentFuelPrice(Id<CPayMode> PayMode, Id<CFuelKind> FuelKind, IGkSalesPayModeManager SalesPayModeManager)
    {
      Argument.IsNotNull("SalesPayModeManager", SalesPayModeManager);

      m_SalesPayModeManager = SalesPayModeManager;
      this.PayMode = PayMode;
      this.FuelKind = FuelKind;

      // Prices are read here so the object is filled as soon as it is created.
      Update();
    }
    private readonly IGkSalesPayModeManager m_SalesPayModeManager;
    #endregion

    #region Update

    #region Self
    public void Update()
    {
      IGkPayMode payMode = m_SalesPayModeManager.GetPayMode(PayMode);
      payMode.GetFuelKindPriceCash(FuelKind, m_PriceCash);
      payMode.GetFuelKindPriceNonCash(FuelKind, m_PriceNonCash);
    }
    #endregion

    #region FromExternalData
    public void Update(ItemsListChangedData UpdateData)
    {
      // The pay mode is looked up again by id rather than kept, so each refresh uses what the
      // manager currently holds for that id.
      IGkPayMode payMode = m_SalesPayModeManager.GetPayMode(PayMode);
      UpdatePrice(payMode);
    }
    private void UpdatePrice(IGkPayMode BindingData)
    {
      BindingData.GetFuelKindPriceCash(FuelKind, m_PriceCash);
      BindingData.GetFuelKindPriceNonCash(FuelKind, m_PriceNonCash);
    }
    #endregion
    #endregion

    #region Values

    #region PriceCash
    /// <summary>
    /// Created once and readonly, and every read passes these same instances to the pay mode, so
    /// PriceCash and PriceNonCash always return the same objects.
    /// </summary>
    private readonly Price m_PriceCash = new Price();
    #endregion

    #region PriceNonCash
    private readonly Price m_PriceNonCash = new Price();
    #endregion

    #endregion
  }
}
