namespace ObraLix.ViewModels.Pos.RemainingFuel
{
	/// <summary>
	/// Заголовки колонок
	/// </summary>
	public enum RemainingFuelColumnHeaders
	{
		/// <summary>
		/// Неизвестный
		/// </summary>
		Undefined,

		/// <summary>
		/// Фактические
		/// </summary>
		Actual,

		/// <summary>
		/// Begin - на начало смены
		/// </summary>
		ShiftBegin,

		/// <summary>
		/// Показание дхх-лнх
		/// </summary>
		LevelMeter,

		/// <summary>
		/// Поступления за смену
		/// </summary>
		ShiftIncomes,

		/// <summary>
		/// Реализация за смену
		/// </summary>
		ShiftSales,

		/// <summary>
		/// Ожидаемые
		/// </summary>
		Expected,

		/// <summary>
		/// Разница
		/// </summary>
		Difference,

		/// <summary>
		/// Корректирующие обороты за смену
		/// </summary>
		ShiftVolumeCorrection,
		// Names the GasKitUI callers use.
		Tank = 1000,
	}

	public enum RemainingFuelCorrectionCommandName
	{
		AdjustByJournal,
		AdjustByLevelMeter,
		AdjustFuelTankByJournal,
		AdjustFuelTankByLevelMeter
	}

	public enum RemainingFuelLocalizedConstant
	{
		/// <summary>
		/// Резервуар
		/// </summary>
		Tank_ShortCut,
	}


	/// <summary>
	/// Заголовки строк
	/// </summary>
	public enum RemainingFuelRowHeaders
	{
		/// <summary>
		/// Неизвестный
		/// </summary>
		Undefined,

		/// <summary>
		/// Объем
		/// </summary>
		Volume,

		/// <summary>
		/// Уровень
		/// </summary>
		Level,

		/// <summary>
		/// Плотность
		/// </summary>
		Density,

		/// <summary>
		/// Температура
		/// </summary>
		Temperature,

		/// <summary>
		/// Масса
		/// </summary>
		Mass,

		/// <summary>
		/// Уровень воды
		/// </summary>
		WaterLevel,

		/// <summary>
		/// Объем воды
		/// </summary>
		WaterVolume
	}


	/// <summary>
	/// Заголовки строк для технологической информации о резервуаре
	/// </summary>
	public enum TankTechnicalInfoRowHeaders
	{
		/// <summary>
		/// Неизвестный
		/// </summary>
		Undefined,

		/// <summary>
		/// Свободный объем
		/// </summary>
		FreeSpace,

		/// <summary>
		/// Максимальный объем
		/// </summary>
		MaxVolume,

		/// <summary>
		/// Максимальный уровень
		/// </summary>
		MaxLevel,

		/// <summary>
		/// Минимальный объем
		/// </summary>
		MinVolume,

		/// <summary>
		/// Минимальный уровень
		/// </summary>
		MinLevel,

		/// <summary>
		/// Объем срабатывания сигнализации
		/// </summary>
		AlarmVolume,

		/// <summary>
		/// Прогнозируемое время заполнения резервуара
		/// </summary>
		FuelPrognosis,

		/// <summary>
		/// Блокировать прием топлива при срабатывании сигнализации
		/// </summary>
		IsLockedWhenAlarmLevel
	}
}
