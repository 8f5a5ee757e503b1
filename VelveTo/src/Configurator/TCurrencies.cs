/*
 * Currency settings stored as int in three named bands: 10 to 25, 100 to 103 and 1000 to 1028,
 * with zero undefined. Numbers between the bands have no name. Casting such a number still
 * succeeds, and ToString then yields the bare number.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TCurrencies : int
	{
		/// <summary>
		/// Members are listed from high to low, but each value is explicit, so reordering the lines
		/// changes nothing.
		/// </summary>
		GK_MONEY_CFG_JPY = 103
		,GK_MONEY_CFG_GBP = 102
		,GK_MONEY_CFG_EURO = 101
		,GK_MONEY_CFG_USD = 100
		,GK_MONEY_CFG_XOF = 25
		,GK_MONEY_CFG_TZS = 24
		,GK_MONEY_CFG_GNS = 23
		,GK_MONEY_CFG_PKR = 22
		,GK_MONEY_CFG_PHP = 21
		,GK_MONEY_CFG_NAIRA_0 = 20
		,GK_MONEY_CFG_NAIRA_2 = 19
		,GK_MONEY_CFG_GRUZIN_LARI = 18
		,GK_MONEY_CFG_UZBEK_SUM_0 = 17
		,GK_MONEY_CFG_UZBEK_SUM_2 = 16
		,GK_MONEY_CFG_KIRGIZ_SOM = 15
		,GK_MONEY_CFG_TADJ_SOMONI = 14
		,GK_MONEY_CFG_MONG_TUGHRIK = 13
		,GK_MONEY_CFG_KAZ_TENGE = 12
		,GK_MONEY_CFG_BEL_RUB = 11
		,GK_MONEY_CFG_RUS_RUB = 10
		,GK_MONEY_CFG_UNDEFINED = 0,
		// Names the ObraLix callers use.
		GkCurrencyEED = 1000,
		GkCurrencyEEK = 1001,
		GkCurrencyESP = 1002,
		GkCurrencyFRF = 1003,
		GkCurrencyGRD = 1004,
		GkCurrencyIDR = 1005,
		GkCurrencyIEP = 1006,
		GkCurrencyILS = 1007,
		GkCurrencyINR = 1008,
		GkCurrencyINT = 1009,
		GkCurrencyISK = 1010,
		GkCurrencyITL = 1011,
		GkCurrencyKRW = 1012,
		GkCurrencyLUF = 1013,
		GkCurrencyNIS = 1014,
		tcr_ALBANIA = 1015,
		tcr_ARMENIA = 1016,
		tcr_CHINA = 1017,
		tcr_DISCONTRY = 1018,
		tcr_ESTONIA = 1019,
		tcr_GERMANY = 1020,
		tcr_HORVATIA = 1021,
		tcr_H_RUS_WITHOUT_PENNI = 1022,
		tcr_H_RUS_WITH_PENNI = 1023,
		tcr_LATVIA = 1024,
		tcr_LITVA = 1025,
		tcr_MOLDAVIA = 1026,
		tcr_RUS_WITHOUT_PENNI = 1027,
		tcr_UKRAINE = 1028,
	}
}
