/*
 * Shows one level meter reading for a fuel tank. The constructor checks its three arguments,
 * resolves the reading's fuel id and tank id through the two managers, and fills the fuel name and
 * tank number display values only for items it finds. The measured volumes, levels, density and
 * temperature are nullable and forwarded from the reading on every get, so a null passes straight
 * through to the view.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
   /// <summary>
   /// Событие измерительного сенсора
   /// </summary>
   public class LevelMeterEventInfoViewModel : GkViewModelBase
   {
      // Переданные данные
      private readonly ILevelMeterEventInfo m_LevelMeter;
      /// <summary>
      /// Both managers serve the two lookups in the constructor.
      /// </summary>
      private readonly IFuelTanksManager m_FuelTanksManager;
      private readonly IFuelKindsManager m_FuelKindsManager;

      // Найденные по Id данные
      private readonly IFuelKind m_FuelKind;
      /// <summary>
      /// Null when the reading's id matches nothing; the display code below checks for this before
      /// use.
      /// </summary>
      private readonly IFuelTank m_FuelTank;

      // Видимые свойства
      private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
      /// <summary>
      /// Set once from the found tank's number; an unmatched tank id leaves it at its initial
      /// content.
      /// </summary>
      private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

      public LevelMeterEventInfoViewModel(ILevelMeterEventInfo LevelMeter, 
                                          IFuelTanksManager FuelTanksManager, 
                                          IFuelKindsManager FuelKindsManager)
      {
         // Catel throws ArgumentNullException here, before any field is assigned, if an argument
         // is null.
         Catel.Argument.IsNotNull("LevelMeter", LevelMeter);
         Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
         Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
         m_LevelMeter = LevelMeter;
         m_FuelKindsManager = FuelKindsManager;
         m_FuelTanksManager = FuelTanksManager;
         // Найденный объект
         m_FuelKind = m_FuelKindsManager.FindItem(m_LevelMeter.FuelId);
         // Tank and fuel are resolved separately, so one can be found while the other is not, and
         // each display value is filled independently.
         m_FuelTank = m_FuelTanksManager.FindItem(m_LevelMeter.TankId);
         // Инициализация полей видимости
         if (null != m_FuelKind)
            m_FuelName.Value = m_FuelKind.ShortName;
         if (null != m_FuelTank)
            m_TankNum.Value = m_FuelTank.Num.GetVal();
      }

      /// <summary>
      /// Аббревиатура вида топлива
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
      /// Измеренный объём топлива
      /// </summary>
      public double? CommonVolume
      {
         // Null is passed through unchanged rather than replaced with zero.
         get { return m_LevelMeter.CommonVolume; }
      }

      /// <summary>
      /// Измеренный уровень топлива
      /// </summary>
      public double? CommonLevel
      {
         get { return m_LevelMeter.CommonLevel; }
      }

      /// <summary>
      /// Измеренная плотность топлива
      /// </summary>
      public double? Density
      {
         get { return m_LevelMeter.Density; }
      }

      /// <summary>
      /// Измеренная температура топлива
      /// </summary>
      public double? Temperature
      {
         get { return m_LevelMeter.Temperature; }
      }

      /// <summary>
      /// Измеренный объём воды
      /// </summary>
      public double? WaterVolume
      {
         get { return m_LevelMeter.WaterVolume; }
      }

      /// <summary>
      /// Измеренный уровень воды
      /// </summary>
      public double? WaterLevel
      {
         get { return m_LevelMeter.WaterLevel; }
      }


   }
}
