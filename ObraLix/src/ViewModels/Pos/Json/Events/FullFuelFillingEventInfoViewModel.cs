/*
 * Presents one full fuel filling event for display, turning the ids stored in the event info into
 * readable names and numbers. The constructor checks its arguments and resolves the pay mode, fuel
 * kind, tank and pump through their managers. It then looks for the nozzle among the found pump's
 * nozzles and fills the display values only for items that were found. These display values are
 * set once there, while the plain properties read the event info on every get.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   public class FullFuelFillingEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly IFullFuelFillingEventInfo m_Info;
      /// <summary>
      /// The managers are used by the constructor to resolve the event's ids into items.
      /// </summary>
      private readonly IPayModeManager m_PayModeManager;
      private readonly IFuelTanksManager m_FuelTanksManager;
      private readonly IFuelKindsManager m_FuelKindsManager;
      private readonly IFuelPumpsManager m_FuelPumpsManager;

      // Внутренние поля
      private readonly IPayMode m_PayMode;
      /// <summary>
      /// A lookup result is null when its id has no match, and every use below is guarded by a null
      /// check.
      /// </summary>
      private readonly IFuelKind m_FuelKind;
      private readonly IFuelTank m_FuelTank;
      private readonly IFuelPump m_FuelPump;
      /// <summary>
      /// Assigned only inside the pump branch, so it stays null if the pump or a nozzle with the
      /// event's nozzle id is missing.
      /// </summary>
      private readonly IFuelNozzle m_FuelNozzle;

      /// <summary>
      /// Display values for the resolved items; each keeps its initial content when its lookup
      /// finds nothing.
      /// </summary>
      private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CNozzle>> m_NozzleNum = new DispatcherEditableValue<Num<CNozzle>>();
      private readonly DispatcherEditableValue<Num<CPump>> m_PumpNum = new DispatcherEditableValue<Num<CPump>>();
      private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
      private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

      public FullFuelFillingEventInfoViewModel(IFullFuelFillingEventInfo Info,
                                               IFuelTanksManager FuelTanksManager,
                                               IFuelKindsManager FuelKindsManager,
                                               IFuelPumpsManager FuelPumpsManager,
                                               IPayModeManager PayModeManager)
      {
         // Catel throws ArgumentNullException for a null argument, so the fields assigned below
         // can be dereferenced without further checks.
         Catel.Argument.IsNotNull("Info", Info);
         Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
         Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
         Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
         Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
         m_Info = Info;
         m_PayModeManager = PayModeManager;
         m_FuelKindsManager = FuelKindsManager;
         m_FuelTanksManager = FuelTanksManager;
         m_FuelPumpsManager = FuelPumpsManager;
         // Внутренние поля
         m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
         m_FuelKind = m_FuelKindsManager.FindItem(m_Info.FuelId);
         m_FuelTank = m_FuelTanksManager.FindItem(m_Info.TankId);
         m_FuelPump = m_FuelPumpsManager.FindItem(m_Info.PumpId);
         // Интерфейсные свойства
         if (null != m_PayMode)
            m_PayModeName.Value = m_PayMode.Name.GetVal();
         if (null != m_FuelPump)
         {
            m_PumpNum.Value = m_FuelPump.Num.GetVal();
            // The nozzle is searched only within the found pump, and FirstOrDefault takes the
            // first match. For nozzles with Id 3 and 5 and an event NozzleId of 5, NozzleNum gets
            // the second nozzle's Num; an unmatched id leaves it unset.
            m_FuelNozzle = m_FuelPump.Nozzles.FirstOrDefault(t => t.Id == m_Info.NozzleId);
            if (null != m_FuelNozzle)
               m_NozzleNum.Value = m_FuelNozzle.Num.GetVal();
         }
         // The fuel name display shows the kind's short name.
         if (null != m_FuelKind)
            m_FuelName.Value = m_FuelKind.ShortName;
         if (null != m_FuelTank)
            m_TankNum.Value = m_FuelTank.Num.GetVal();
      }
      /// <summary>
      /// Код/Аббревиатура вида топлива
      /// </summary>
      public IValue<string> FuelName
      {
         get { return m_FuelName; }
      }

      /// <summary>
      /// Номер резервуара
      /// </summary>
      public IValue<Num<CFuelTank>> TankNum
      {
         get { return m_TankNum; }
      }

      /// <summary>
      /// Номер колонки
      /// </summary>
      public IValue<Num<CPump>> PumpNum
      {
         get { return m_PumpNum; }
      }

      /// <summary>
      /// Номер пистолета
      /// </summary>
      public IValue<Num<CNozzle>> NozzleNum
      {
         get { return m_NozzleNum; }
      }

      /// <summary>
      /// Код/Аббревиатура формы оплаты
      /// </summary>
      public IValue<string> PayModeName
      {
         get { return m_PayModeName; }
      }

      /// <summary>
      /// Объём выданного топлива
      /// </summary>
      public double FillVolume
      {
         // Amounts are not cached; each get reads the event info at that moment.
         get { return m_Info.FillVolume; }
      }

      /// <summary>
      /// Сумма выданного топлива
      /// </summary>
      public double FillSum
      {
         get { return m_Info.FillSum; }
      }

      /// <summary>
      /// Базовая цена топлива
      /// </summary>
      public double Bprice
      {
         get { return m_Info.Bprice; }
      }

      /// <summary>
      /// Объём заказа
      /// </summary>
      public double OrderVolume
      {
         get { return m_Info.OrderVolume; }
      }

      /// <summary>
      /// Сумма заказа
      /// </summary>
      public double OrderSum
      {
         get { return m_Info.OrderSum; }
      }

      /// <summary>
      /// Номер карты
      /// </summary>
      public string CardNumber
      {
         get { return m_Info.CardNumber; }
      }

      /// <summary>
      /// Дополнительная информация
      /// </summary>
      public string AdditionalInfo
      {
         get { return m_Info.AdditionalInfo; }
      }
      /// <summary>
      /// Passes through the list returned by the event info; this class does not wrap or copy it.
      /// </summary>
      public List<INozzleStateSubEventInfo> NozzleState
      {
         get { return m_Info.NozzleState; }
      }
   }
}
