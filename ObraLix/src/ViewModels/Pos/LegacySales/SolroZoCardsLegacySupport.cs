/*
 * Sets CanChangeOrder to false only while the basket's single active pay mode has a card type set,
 * and true otherwise. The flag is computed in the constructor and again on each PayMode change
 * through a weak subscription to the legacy pump. After each change, if such a card is active and
 * the fuel purchase has neither an expected sum nor an expected volume, a background warning is
 * shown. A null basket, a number of active pay modes other than one, or a null pay mode all count
 * as no card type.
 */
using System;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.LegacySales;
using CoreCli.Log;
using ObraLix.Services.GkStatus;
using Catel;
using ObraLix.Models.Pos.Sales;
using CoreCli;
using VelveTo.SalesManager.BasketManager;

namespace ObraLix.ViewModels.Pos.LegacySales
{
  /// <summary>
  /// Топливные карточки одного из эмитентов обладают особенностью: если внесена сумма без выбора топлива, 
  /// то можно при вводе следующих платежей менять сумму, тогда, как при любых других
  /// PayMode смена суммы запрещена.
  /// Этот класс включает эту возможность при выборе такой карточки и запрещает ее при выборе любой другой.
  /// </summary>
  class SolroZoCardsLegacySupport : IDisposable
  {
    public SolroZoCardsLegacySupport(ILegacyPump LegacyPump, IGasKitStatusService GasKitStatusService, ILog Log)
    {
      Argument.IsNotNull("LegacyPump", LegacyPump);
      Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
      Argument.IsNotNull("Log", Log);

      m_Log = Log;

      m_LegacyPump = LegacyPump;
      m_GasKitStatusService = GasKitStatusService;

      // подписываемся на изменения выбранного способа оплаты в терминале
      SubscribeToDefaultPayModeChangedEvent();

      // Computed after subscribing. UpdateCanChangeOrder reads the current flag only to decide
      // whether to write a trace.
      m_CanChangeOrder.Value = UpdateCanChangeOrder();
    }

    public IValue<bool> CanChangeOrder { get { return m_CanChangeOrder; } }

    public void Dispose()
    {
      m_DefaultPayModeChangedHandler.DetachNullSafe();
    }

    void SubscribeToDefaultPayModeChangedEvent()
    {
      // With no PayMode there is no subscription, so the flag keeps its constructor value.
      if (m_LegacyPump.PayMode == null)
      {
        return;
      }

      // The old listener is detached first so repeated calls do not leave two subscriptions.
      m_DefaultPayModeChangedHandler.DetachNullSafe();
      m_DefaultPayModeChangedHandler = ValueExtension.SubscribeToWeakValueChangedEvent(this, m_LegacyPump.PayMode, OnPayModeChanged);
    }

    void OnPayModeChanged(object Sender, EventArgs E)
    {
      m_CanChangeOrder.Value = UpdateCanChangeOrder();
      // The flag is updated before the warning check.
      CheckForNoOrderData();
    }

    void CheckForNoOrderData()
    {
      if (GetActivePayModeSolroZoCardType() == null)
      {
        return;
      }

      var fuelPurchase = m_LegacyPump.GetAssociatedFuelPurchase();
      if (fuelPurchase == null)
      {
        if (Logs.IsWarning(m_Log))
        {
          Logs.Warning(m_Log, "CheckForNoOrderData() - no fuel purchase found");
        }

        return;
      }

      // One expected value is enough to skip the warning; it shows only when both are null.
      if (fuelPurchase.DisplayExpectedOrderSumMoney.Value != null || fuelPurchase.DisplayExpectedOrderVolume.Value != null)
      {
        return;
      }

      var messageData = new MessageData<GkEvents>(SeverityLevels.Background,
                                                          GkEvents.LegacyPump_SetGncPayMode,
                                                          Result.SaleZeroOrder) { EventLevel = EventLevels.Warning };
      m_GasKitStatusService.ShowStatus(messageData);
    }

    bool UpdateCanChangeOrder()
    {
      var solroZoCardType = GetActivePayModeSolroZoCardType();
      var isActivePayModeSolroZoCards = solroZoCardType != null;
      if (!isActivePayModeSolroZoCards)
      {
        // A trace is written only when the flag flips, judged by its value before this update.
        if (!CanChangeOrder.Value && Logs.IsTrace(m_Log))
        {
          Logs.Trace(m_Log, "UpdateCanChangeOrder() - CancChangeOrder changed to true. SolroZoCardType: null");
        }

        return true;
      }

      if (CanChangeOrder.Value && Logs.IsTrace(m_Log))
      {
        Logs.Trace(m_Log, "UpdateCanChangeOrder() - CancChangeOrder changed to false. SolroZoCardType: {0}", solroZoCardType);
      }

      return false;
    }

    TSolroZoCardsTypes? GetActivePayModeSolroZoCardType()
    {
      var basket = m_LegacyPump.Basket.Value;

      if (basket == null)
      {
        Logs.Warning(m_Log, "IsActivePayModeSolroZoCards() - Basket is null");
        return null;
      }

      // For example, with two active pay modes the result is null, so orders stay changeable.
      if (basket.ActivePayModes.Count != 1)
      {
        Logs.Warning(m_Log, "IsActivePayModeSolroZoCards() - Wrong active paymodes count: {0}", basket.ActivePayModes.Count);
        return null;
      }

      var activePayMode = basket.ActivePayModes[0];
      if (activePayMode == null)
      {
        Logs.Warning(m_Log, "IsActivePayModeSolroZoCards() - active paymode is null");
        return null;
      }

      return activePayMode.SolroZoCardType.Value;
    }

    Catel.IWeakEventListener m_DefaultPayModeChangedHandler;
    readonly DispatcherEditableValue<bool> m_CanChangeOrder = new DispatcherEditableValue<bool>();
    readonly ILegacyPump m_LegacyPump;
    readonly IGasKitStatusService m_GasKitStatusService;
    readonly ILog m_Log;
  }
}
