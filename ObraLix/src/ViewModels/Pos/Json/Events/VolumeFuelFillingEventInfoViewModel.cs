/*
 * Builds a read-only display view of a volume fuel-filling event. The constructor takes the event
 * record and five lookup managers, and resolves the event's pay mode, fuel kind, tank, pump and
 * basket ids into model objects. It then copies their display fields into bindable values. The
 * event's own numeric and text fields are passed straight through on each read. Each lookup stands
 * alone: an id that resolves to null only leaves its matching value unassigned, and the
 * constructor does not fail.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
#endregion

namespace ObraLix.ViewModels.Pos.Json.Events {
   /// <summary>VolumeFuelFillingEventInfo view model.</summary>
   public class VolumeFuelFillingEventInfoViewModel : GkViewModelBase {
      /// <summary>
      /// The event record. Every pass-through property reads it on each access, so those properties
      /// reflect its current state rather than a snapshot.
      /// </summary>
      private readonly IVolumeFuelFillingEventInfo m_VolumeFuelFilling;
      private readonly IPayModeManager m_PayModeManager;
      private readonly IFuelTanksManager m_FuelTanksManager;
      private readonly IFuelKindsManager m_FuelKindsManager;
      private readonly IFuelPumpsManager m_FuelPumpsManager;
      private readonly ISalesBasketManager m_BasketManager;
      /// <summary>
      /// Resolved models, set once in the constructor and possibly null. After the constructor,
      /// only the nozzle lookup uses one of them, through the pump.
      /// </summary>
      private readonly IPayMode m_PayMode;
      private readonly IFuelKind m_FuelKind;
      private readonly IFuelTank m_FuelTank;
      private readonly IFuelPump m_FuelPump;
      private readonly IFuelNozzle m_FuelNozzle;
      private readonly IBasket m_Basket;

      /// <summary>
      /// Bindable values filled once in the constructor. No code in this class assigns them again,
      /// so later changes to the underlying models are not picked up.
      /// </summary>
      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
      private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
      private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();
      private readonly DispatcherEditableValue<DateTime?> m_BasketOpenTime = new DispatcherEditableValue<DateTime?>();

      /// <summary>VolumeFuelFillingEventInfoViewModel constructor.</summary>
      public VolumeFuelFillingEventInfoViewModel(IVolumeFuelFillingEventInfo VolumeFuelFilling, IFuelTanksManager FuelTanksManager, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, IPayModeManager PayModeManager, ISalesBasketManager BasketManager) {
         // All six arguments are checked before any is used. A missing dependency therefore fails
         // here, not as a null dereference in the lookups below.
         Catel.Argument.IsNotNull("VolumeFuelFilling", VolumeFuelFilling);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
         Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
         Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
         Catel.Argument.IsNotNull("BasketManager", BasketManager);

         m_VolumeFuelFilling = VolumeFuelFilling;
         m_PayModeManager = PayModeManager;
         m_FuelKindsManager = FuelKindsManager;
         m_FuelTanksManager = FuelTanksManager;
         m_FuelPumpsManager = FuelPumpsManager;
         m_BasketManager = BasketManager;

         // Each id on the event is looked up on its own, so a miss on one does not stop the others
         // from filling their values.
         m_PayMode = m_PayModeManager.FindItem(m_VolumeFuelFilling.PayMode);
         m_FuelKind = m_FuelKindsManager.FindItem(m_VolumeFuelFilling.FuelId);
         m_FuelTank = m_FuelTanksManager.FindItem(m_VolumeFuelFilling.TankId);
         m_FuelPump = m_FuelPumpsManager.FindItem(m_VolumeFuelFilling.PumpId);
         m_Basket = m_BasketManager.FindItem(m_VolumeFuelFilling.Basket);

         if(null != m_Basket) {
            m_BasketOpenTime.Value = m_Basket.OpenTime.GetVal();
         }

         if(null != m_PayMode) {
            m_PayModeName.Value = m_PayMode.Name.GetVal();
         }

         // The nozzle is reached only through its pump. An unresolved pump id leaves both the pump
         // and the nozzle number unset, even if the nozzle id itself is valid.
         if(null != m_FuelPump) {
            m_PumpNum.Value = m_FuelPump.Num.GetVal();
            // Takes the first nozzle on the pump whose Id equals the event's NozzleId. With no
            // match the result is null and the nozzle number stays unset.
            m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_VolumeFuelFilling.NozzleId);

            if(null != m_FuelNozzle) {
               m_NozzleNum.Value = m_FuelNozzle.Num.GetVal();
            }
         }

         if(null != m_FuelKind) {
            // The fuel name is the kind's ShortName taken directly, while the other values go
            // through GetVal.
            m_FuelName.Value = m_FuelKind.ShortName;
         }

         if(null != m_FuelTank) {
            m_TankNum.Value = m_FuelTank.Num.GetVal();
         }

      }

      /// <summary>
      /// The raw basket id from the event, available even when the basket lookup found nothing and
      /// BasketOpenTime is unset.
      /// </summary>
      public Id<CBasket> Basket {
         get { return m_VolumeFuelFilling.Basket; }
      }
      public IValue<DateTime?> BasketOpenTime {
         get { return m_BasketOpenTime; }
      }
      public IValue<string> FuelName {
         get { return m_FuelName; }
      }
      public IValue<Num<CFuelTank>> TankNum {
         get { return m_TankNum; }
      }
      public IValue<Num<CPump>> PumpNum {
         get { return m_PumpNum; }
      }

      public IValue<Num<CNozzle>> NozzleNum {
         get { return m_NozzleNum; }
      }
      public IValue<string> PayModeName {
         get { return m_PayModeName; }
      }
      /// <summary>
      /// Raw nullable values from the event. Null means the event carried no value, which is
      /// distinct from zero.
      /// </summary>
      public double? FillVolume {
         get { return m_VolumeFuelFilling.FillVolume; }
      }
      public double? FillSum {
         get { return m_VolumeFuelFilling.FillSum; }
      }

      public double? Bprice {
         get { return m_VolumeFuelFilling.Bprice; }
      }
      public double? OrderVolume {
         get { return m_VolumeFuelFilling.OrderVolume; }
      }
      public string CardNumber {
         get { return m_VolumeFuelFilling.CardNumber; }
      }
      public string AdditionalInfo {
         get { return m_VolumeFuelFilling.AdditionalInfo; }
      }
      /// <summary>
      /// Returns whatever list the event exposes. This getter makes no copy, so changes through it
      /// reach the event's list.
      /// </summary>
      public List<INozzleStateSubEventInfo> Nozzles {
         get { return m_VolumeFuelFilling.Nozzles; }
      }
   }
}
