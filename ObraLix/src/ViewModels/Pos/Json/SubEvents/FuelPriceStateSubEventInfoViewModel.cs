/*
 * Presents a fuel price sub-event. The fuel id and pay mode id are each resolved once, to a fuel
 * short name and a pay mode name. The cash flag and the Bprice value pass straight through from
 * the sub-event. Either lookup may fail on its own, leaving only its own value unassigned.
 */
#region Usings
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;
#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents {
   /// <summary>FuelPriceStateSubEventInfo view model.</summary>
   public class FuelPriceStateSubEventInfoViewModel : GkViewModelBase {
      private readonly IFuelPriceStateSubEventInfo m_FuelPriceState;
      private readonly IFuelKindsManager m_FuelKindsManager;
      private readonly IPayModeManager m_PayModeManager;
      private readonly IPayMode m_PayMode;
      private readonly IFuelKind m_FuelKind;

      private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
      /// <summary>FuelPriceStateSubEventInfoViewModel constructor.</summary>
      public FuelPriceStateSubEventInfoViewModel(IFuelPriceStateSubEventInfo FuelPriceState, IFuelKindsManager FuelKindsManager, IPayModeManager PayModeManager) {
         Catel.Argument.IsNotNull("FuelPriceState", FuelPriceState);
         Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         m_FuelPriceState = FuelPriceState;
         m_PayModeManager = PayModeManager;
         m_FuelKindsManager = FuelKindsManager;

         // The order of the two lookups does not matter, since neither reads the other's result.
         m_FuelKind = FuelKindsManager.FindItem(m_FuelPriceState.FuelId);
         m_PayMode = PayModeManager.FindItem(m_FuelPriceState.PayMode);
         if(null != m_FuelKind) {
            m_FuelName.Value = m_FuelKind.ShortName;
         }

         if(null != m_PayMode) {
            m_PayModeName.Value = m_PayMode.Name.GetVal();
         }
      }

      /// <summary>
      /// Bindable values set only in the constructor. Nothing here updates them if the fuel kind or
      /// pay mode changes afterwards.
      /// </summary>
      public IValue<string> FuelName {
         get { return m_FuelName; }
      }
      public IValue<string> PayModeName {
         get { return m_PayModeName; }
      }
      public bool Cash {
         get { return m_FuelPriceState.Cash; }
      }

      /// <summary>
      /// The raw Bprice value from the sub-event, null when the sub-event carried none.
      /// </summary>
      public double? Bprice {
         get { return m_FuelPriceState.Bprice; }
      }
   }
}
