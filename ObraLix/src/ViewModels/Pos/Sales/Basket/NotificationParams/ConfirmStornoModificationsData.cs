/*
 * Immutable bundle of everything needed to confirm storno modifications on a basket: the basket
 * processing, the list of per-payment modifications, the total sum, the bonus count and the
 * notification id. Values are supplied once through the constructor and only read afterwards.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
  {
  internal struct ConfirmStornoModificationsData
    {
    /// <summary>
    /// The chained this() call zero-initialises the struct first, so the auto-property setters may
    /// be called in the constructor body. A default instance skips this constructor and leaves
    /// every property null or default.
    /// </summary>
    public ConfirmStornoModificationsData(IBasketProcessing BasketProcessing,
                                          IList<StornoPaymentModificationData> Modifications,
                                          MeasureData<ISum> TotalSum, MeasureData<ISum> BonusCount,
                                          Id<CMisc> NotificationId)
      : this()
      {
      this.BasketProcessing= BasketProcessing;
      // The list reference is stored as given, so later changes to that list by the caller are
      // visible through Modifications.
      this.Modifications= Modifications;
      this.TotalSum= TotalSum;
      this.BonusCount= BonusCount;
      this.NotificationId= NotificationId;
      }

    public IBasketProcessing BasketProcessing { get; private set; }
    public Id<CMisc> NotificationId { get; private set; } 
    public IList<StornoPaymentModificationData> Modifications { get; private set; }
    public MeasureData<ISum> TotalSum { get; private set; }
    public MeasureData<ISum> BonusCount { get; private set; }
    }
  }
