/*
 * Presents a current tank state sub-event. The constructor resolves the tank id into a tank number
 * and the fuel id into a fuel short name. All level, volume, density, temperature and water
 * readings pass straight through as nullable doubles. The tank and fuel kind are looked up
 * independently: the fuel name comes from the sub-event's own FuelId, not from the resolved tank.
 */
#region Usings
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.SubEvents;
#endregion

namespace ObraLix.ViewModels.Pos.Json.SubEvents {
   /// <summary>CurrentTankStateSubEventInfo view model.</summary>
   public class CurrentTankStateSubEventInfoViewModel : GkViewModelBase {
      private readonly ICurrentTankStateSubEventInfo m_Info;
      private readonly IFuelTanksManager m_TanksManager;
      private readonly IFuelKindsManager m_FuelKindsManager;
      private readonly IFuelKind m_FuelKind;
      private readonly IFuelTank m_FuelTank;
      private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CFuelTank>> m_FuelTankNum = new DispatcherEditableValue<Num<CFuelTank>>();
      /// <summary>CurrentTankStateSubEventInfoViewModel constructor.</summary>
      public CurrentTankStateSubEventInfoViewModel(ICurrentTankStateSubEventInfo Info, IFuelTanksManager TanksManager, IFuelKindsManager FuelKindsManager) {
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("TanksManager", TanksManager);
         Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
         m_Info = Info;
         m_TanksManager = TanksManager;
         m_FuelKindsManager = FuelKindsManager;
         // The two lookups do not depend on each other, so either may miss while the other
         // succeeds.
         m_FuelTank = TanksManager.FindItem(m_Info.TankId);
         m_FuelKind = FuelKindsManager.FindItem(m_Info.FuelId);
         if(null != m_FuelKind) {
            // ShortName is assigned as it is, so a null or empty short name on a found fuel kind
            // is shown that way.
            m_FuelName.Value = m_FuelKind.ShortName;
         }

         if(null != m_FuelTank) {
            m_FuelTankNum.Value = m_FuelTank.Num.GetVal();
         }

      }

      /// <summary>
      /// Exposed as TankNum but backed by m_FuelTankNum. Only the constructor sets it.
      /// </summary>
      public IValue<Num<CFuelTank>> TankNum {
         get { return m_FuelTankNum; }
      }
      public IValue<string> FuelName {
         get { return m_FuelName; }
      }
      public bool Lock {
         get { return m_Info.Lock; }
      }
      /// <summary>
      /// Each reading is the sub-event's value, unchanged and with no unit conversion here. Null
      /// means an absent reading.
      /// </summary>
      public double? Volume {
         get { return m_Info.Volume; }
      }
      public double? Level {
         get { return m_Info.Level; }
      }
      public double? Density {
         get { return m_Info.Density; }
      }
      public double? Temperature {
         get { return m_Info.Temperature; }
      }
      public double? WaterVolume {
         get { return m_Info.WaterVolume; }
      }
      public double? WaterLevel {
         get { return m_Info.WaterLevel; }
      }
   }
}
