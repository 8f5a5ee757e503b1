/*
 * Shows a blocking status message when a fiscal register bound to this workplace enters an error
 * state. The notifier maps each register in the manager's items to a FiscalRegWrapper that
 * subscribes weakly to that register's FrStatus. On each status change the wrapper checks, in
 * order, the workplace binding, the use permission held by the notifier, and the new state. The
 * permission and the mapper are registered as disposables, so they live and are released with the
 * notifier.
 */
using System;
using CoreCli;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using ObraLix.Screens.Navigation;
using ObraLix.Models.TheChief;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using Catel;
using CoreCs.Collections.impl;
namespace ObraLix.ViewModels.Pos.FiscalRegs
{
  class FiscalRegErrorNotifier : ObservableObjectBase, IFiscalRegErrorNotifier
  {
    public FiscalRegErrorNotifier(IFiscalRegManager Manager, IGasKitStatusService StatusService, IGasKitNavigation Navigation, IUserRightsManager AccessManager)
    {
      Argument.IsNotNull("Manager", Manager);
      Argument.IsNotNull("Navigation", Navigation);
      Argument.IsNotNull("StatusService", StatusService);
      Argument.IsNotNull("AccessManager", AccessManager);
      // The permission is requested once here and is read by every wrapper through m_Notifier.
      m_FiscalRegsPermission = AccessManager.Can(UserAction.UseFiscalRegs);
      RegisterDisposable(m_FiscalRegsPermission);
      // The mapper is kept only through RegisterDisposable; its lambda passes the notifier to each
      // wrapper so the wrapper can reach the shared permission.
      RegisterDisposable(new ObservableCollectionMapper<FiscalRegWrapper, IFiscalReg>(Manager.Items,
                                                                                          item => new FiscalRegWrapper(this, item, StatusService, Navigation)));
    }

    class FiscalRegWrapper : ObservableObjectBase
    {
      public FiscalRegWrapper(FiscalRegErrorNotifier Notifier, IFiscalReg FiscalReg, IGasKitStatusService StatusService, IGasKitNavigation Navigation)
      {
        Argument.IsNotNull("FiscalReg", Notifier);
        Argument.IsNotNull("FiscalReg", FiscalReg);
        Argument.IsNotNull("Navigation", Navigation);
        Argument.IsNotNull("StatusService", StatusService);
        m_Notifier = Notifier;
        m_FiscalReg = FiscalReg;
        m_StatusService = StatusService;
        m_Navigation = Navigation;
        // The subscription is weak, so the status value holds no strong reference to the wrapper.
        RegisterWeakValueChangedEvent(m_FiscalReg.FrStatus, CurrentStateOnValueChanged);
      }

      /// <summary>
      /// The event arguments are ignored; the state is re-read from FrStatus and the checks below
      /// use the values current at event time.
      /// </summary>
      private void CurrentStateOnValueChanged(object Sender, EventArgs Args)
      {
        // если кассы не привязаны к данному месту, то обрабатывать событие не будем      
        if (!m_FiscalReg.IsMyWorkPlaceExplicitBinding.GetVal() && !m_FiscalReg.IsMyWorkPlaceImplicitBinding.GetVal())
        {
          return;
        }

        // The permission is checked on each event, so a change of rights applies from the next
        // status change.
        if (!m_Notifier.m_FiscalRegsPermission.HasAccess.GetVal())
        {
          return;
        }

        FiscalRegStates state = m_FiscalReg.FrStatus.GetVal();
        bool HasError = false;
        MessageData<GkEvents> Data;

        // Online, open shift, idle and offline pass silently. The three listed error states and
        // any state not named here go through default as errors, so an unlisted enum member is
        // reported as an error.
        switch (state)
        {

          case FiscalRegStates.STATE_ERROR:
          case FiscalRegStates.STATE_INCORRECT_ANSWER:
          case FiscalRegStates.STATE_REJECTED:
            HasError = true;
            break;

          case FiscalRegStates.STATE_ONLINE:
          case FiscalRegStates.STATE_OPEN_SHIFT:
          case FiscalRegStates.STATE_IDLE:
          case FiscalRegStates.STATE_IS_OFFLINE:
            break;

          default:
            HasError = true;
            break;
        }

        // The message carries CurrentState as its payload and the register number as text in
        // AdditionalData; for a register with Num 3 that text is "3". A message is shown for every
        // change into an error state, and nothing here removes it.
        if (HasError)
        {
          //Showing error message
          Data = new MessageData<GkEvents>(SeverityLevels.Blocking,
                                        GkEvents.FiscalRegistry_Error,
                                        m_FiscalReg.CurrentState.GetVal())
                                        {
                                          AdditionalData = m_FiscalReg.Num.GetVal().ToString()
                                        };
          m_StatusService.ShowStatus(Data);
        }
      }

      readonly FiscalRegErrorNotifier m_Notifier;
      readonly IFiscalReg m_FiscalReg;
      readonly IGasKitStatusService m_StatusService;
      readonly IGasKitNavigation m_Navigation;
    }

    readonly IUserPermission m_FiscalRegsPermission;
  }
}
