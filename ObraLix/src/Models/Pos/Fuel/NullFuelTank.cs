using System;
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.Fuel
{
	[ExcludeFromCodeCoverage]
	public class NullFuelTank: ObraLix.Models.Pos.Common.NullPosModelBase<CFuelTank>,
		IFuelTank
	{
		#region Свойства

		/// <summary>
		/// Статический эксземпляр
		/// </summary>
		public static NullFuelTank Instance
		{
			get;
			private set;
		}

		#endregion

		#region Конструкторы, Деструкторы, Финализаторы

		/// <summary>
		/// Статический конструктор
		/// </summary>
		static NullFuelTank()
		{
			Instance = new NullFuelTank();
		}

		/// <summary>
		/// Конструктор
		/// </summary>
		private NullFuelTank()
		{
			ActualFuelTankInfo = new NullActualFuelTankInfo();
			ShiftBeginFuelTankInfo = new NullShiftBeginFuelTankInfo();
			LevelMeterFuelTankInfo = new NullLevelMeterFuelTankInfo();
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Номер
		/// </summary>
		public IValue<Num<CFuelTank>> Num
		{
			get
			{
				return m_ValueFuelTankNum;
			}
		}

		/// <summary>
		/// Идентификатор типа топлива
		/// </summary>
		public IValue<Id<CFuelKind>> FuelKindId
		{
			get
			{
				return m_ValueFuelKindId;
			}
		}

		/// <summary>
		/// Наименование типа топлива
		/// </summary>
		public IValue<string> FuelKindName
		{
			get
			{
				return m_ValueStringEmpty;
			}
		}

		/// <summary>
		/// Прогноз выработки
		/// </summary>
		public IValue<TimeSpan?> FuelPrognosis
		{
			get
			{
				return m_ValueNullableTimeSpan;
			}
		}

		/// <summary>
		/// Вид топлива
		/// </summary>
		public IValue<Measures> FuelSpecies
		{
			get
			{
				return m_ValueFuelSpecies;
			}
		}

		/// <summary>
		/// Заблокирован ли бак
		/// </summary>
		public IValue<bool?> IsLocked
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Максимальный уровень топлива
		/// </summary>
		public ILevel MaxLevel
		{
			get
			{
				return m_Level;
			}
		}

		/// <summary>
		/// Минимальный уровень топлива
		/// </summary>
		public ILevel MinLevel
		{
			get
			{
				return m_Level;
			}
		}

		/// <summary>
		/// Максимальный объём топлива
		/// </summary>
		public IVolume MaxVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Минимальный объём топлива
		/// </summary>
		public IVolume MinVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Объём при котором происходит "Аварийная выдача"
		/// </summary>
		public IVolume AlarmVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Используется градуированная таблица
		/// </summary>
		public IValue<bool?> IsGradTable
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Процент заполнения
		/// </summary>
		public IValue<double?> LevelPercent
		{
			get
			{
				return m_ValueNullableDouble;
			}
		}

		/// <summary>
		/// Свободный объём в баке.
		/// </summary>
		public IVolume FreeSpaceVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Доступный объём топлива.
		/// </summary>
		public IVolume AvailableVolume
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Есть ли уровнемер
		/// </summary>
		public IValue<bool?> IsLevelMeterExist
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Готовность уровнемера
		/// </summary>
		public IValue<bool?> IsLevelMeterReady
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Фактическая информация по баку
		/// </summary>
		public IActualFuelTankInfo ActualFuelTankInfo
		{
			get;
			private set;
		}

		/// <summary>
		/// Информация по баку на начало смены
		/// </summary>
		public IShiftBeginFuelTankInfo ShiftBeginFuelTankInfo
		{
			get;
			private set;
		}

		/// <summary>
		/// Информация о баке со слов уровнемера
		/// </summary>
		public ILevelMeterFuelTankInfo LevelMeterFuelTankInfo
		{
			get;
			private set;
		}

		/// <summary>
		/// Приёмы топлива за смену
		/// </summary>
		public IVolume ShiftIncomes
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Выдачи топлива на ТРК за смену
		/// </summary>
		public IVolume ShiftSales
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Поправки объёмов за смену
		/// </summary>
		public IVolume ShiftVolumeCorrection
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Ожидаемый объём топлива в баке.
		/// </summary>
		public IVolume Expected
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Разница между объёмом из уровнемера и ожидаемым объёмом топлива
		/// в баке.
		/// </summary>
		public IVolume Difference
		{
			get
			{
				return m_Volume;
			}
		}

		/// <summary>
		/// Поступление топлива в бак
		/// </summary>
		public IValue<bool?> 
			IsFuelIncoming
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Нет аварийной выдачи.
		/// </summary>
		public IValue<bool?>
			IsNoAlarmLevelControl
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Аварийная выдача с предупреждением.
		/// </summary>
		public IValue<bool?>
			IsAlarmLevelControlWithWarning
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		/// <summary>
		/// Аварийная выдача с запретом.
		/// </summary>
		public IValue<bool?>
			IsAlarmLevelControlWithProhibit
		{
			get
			{
				return m_ValueNullableBoolFalse;
			}
		}

		#endregion

		#region Методы

		/// <summary>
		/// Метод для замкнутой связки не используется
		/// </summary>
		public void SetFuelLevel(double FuelLevelValue)
		{

		}

		/// <summary>
		/// Метод для замкнутой связки не используется
		/// </summary>
		public void SetFuelVolume(double FuelVolumeValue)
		{

		}
		/// <summary>
		/// Метод для замкнутой связки не используется
		/// </summary>
		public void SetDensity(double DansityValue)
		{

		}
		/// <summary>
		/// Метод для замкнутой связки не используется
		/// </summary>
		public void SetTemperature(double TemperatureValue)
		{

		}

		#endregion
	}
}
