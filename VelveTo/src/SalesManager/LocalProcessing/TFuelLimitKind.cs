using CoreCli;

namespace VelveTo.SalesManager.LocalProcessing
{
	//# Расширение "Типы лимита на пластик"
	public enum TFuelLimitKind //# ECLiMIDEX_SCF_common_TFuelLimitKind
	{
		//# Неопределенный или ошибочный тип
		FLKUndefined = 0,

		//# Неограниченный тип
		FLKUnlimit = 1,

		//# Литровый лимит
		FLKLitre = 2,

		//# Ежедневный лимит
		FLKDaily = 3,

		//# Недельный лимит
		FLKWeekly = 4,

		//# Месячный лимит
		FLKMonthly = 5
	}
}
