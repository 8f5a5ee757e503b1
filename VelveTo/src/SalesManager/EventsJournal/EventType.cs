/*
 * Lists journal event type codes as one enum with explicit values. The first naming set lies
 * within thousand-wide groups: 1001–1018, 2001, 3001–3013, 4001–4004, 5001–5007, 6001–6016 and
 * 6101–6107, 7001–7008, 8001–8007 and 8501–8513, and 9001–9007. The second naming set starts at
 * 20000, so the two sets never share a value. The declaration order is not sorted, but every value
 * is explicit, so order has no bearing on any number.
 */
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;
using CoreCs;
using CoreCs.Units.common;

namespace VelveTo.SalesManager.EventsJournal
{
	public enum EventType
	{
		dbevent_ET_KC = 6106,

		dbevent_ET_KZ = 6105,

		dbevent_ET_KX = 6104,

		dbevent_ET_KE = 6103,

		dbevent_ET_KM = 6102,

		dbevent_ET_KP = 6101,

		dbevent_ET_KO = 6016,

		dbevent_ET_KFR = 6015,

		dbevent_ET_KF = 6014,

		dbevent_ET_KWRM = 6013,

		dbevent_ET_KWR = 6012,

		dbevent_ET_KWM = 6011,

		dbevent_ET_KW = 6010,

		dbevent_ET_KRM = 6009,

		dbevent_ET_KAM = 6008,

		dbevent_ET_KSM = 6007,

		dbevent_ET_KG = 6006,

		dbevent_ET_KN = 6005,

		dbevent_ET_KR = 6004,

		dbevent_ET_KA = 6003,

		dbevent_ET_KT = 6002,

		dbevent_ET_KS = 6001,

		dbevent_ET_FFD = 5007,

		dbevent_ET_FSD = 5006,

		dbevent_ET_FVD = 5005,

		dbevent_ET_FT = 5004,

		dbevent_ET_FF = 5003,

		dbevent_ET_FS = 5002,

		dbevent_ET_FV = 5001,

		dbevent_ET_NL = 4003,

		/// <summary>
		/// 4004 is declared after 4003 and breaks the descending order around it. Only the value
		/// counts.
		/// </summary>
		dbevent_ET_PE = 4004,

		dbevent_ET_PT = 4002,

		dbevent_ET_PS = 4001,

		dbevent_ET_OFD = 3013,

		dbevent_ET_OFC = 3012,

		dbevent_ET_OF = 3011,

		dbevent_ET_IFD = 3003,

		dbevent_ET_IFC = 3002,

		dbevent_ET_IF = 3001,

		dbevent_ET_LM = 2001,

		dbevent_ET_TST = 1018,

		dbevent_ET_BGR = 1017,

		dbevent_ET_BPM = 1016,

		dbevent_ET_BQ = 1015,

		dbevent_ET_BE = 1014,

		dbevent_ET_BA = 1013,

		dbevent_ET_BT = 1012,

		dbevent_ET_BR = 1011,

		dbevent_ET_BK = 1010,

		dbevent_ET_BC = 1009,

		dbevent_ET_BS = 1008,

		dbevent_ET_CFG = 1007,

		dbevent_ET_USO = 1006,

		dbevent_ET_USI = 1005,

		dbevent_ET_UO = 1004,

		dbevent_ET_UI = 1003,

		dbevent_ET_XP = 1002,

		dbevent_ET_OP = 1001,

		/// <summary>
		/// Zero, so a default EventType value reads as dbevent_UNDEFINED.
		/// </summary>
		dbevent_UNDEFINED = 0,

		dbevent_ET_LI = 9007,

		dbevent_ET_XX = 9006,

		dbevent_ET_EX = 9005,

		dbevent_ET_ST = 9004,

		dbevent_ET_ER = 9003,

		dbevent_ET_QS = 9002,

		dbevent_ET_WR = 9001,

		dbevent_ET_LCD = 8513,

		dbevent_ET_LCC = 8512,

		dbevent_ET_LCA = 8511,

		dbevent_ET_LGD = 8503,

		dbevent_ET_LGC = 8502,

		dbevent_ET_LGA = 8501,

		dbevent_ET_FA = 8007,

		dbevent_ET_CP = 8005,

		dbevent_ET_CN = 8004,

		dbevent_ET_CT = 8003,

		dbevent_ET_CF = 8002,

		dbevent_ET_FR = 8001,

		dbevent_ET_GSD = 7008,

		dbevent_ET_GV = 7007,

		dbevent_ET_GP = 7006,

		dbevent_ET_GO = 7005,

		dbevent_ET_GT = 7004,

		dbevent_ET_GI = 7003,

		dbevent_ET_GR = 7002,

		dbevent_ET_GS = 7001,

		/// <summary>
		/// Declared after the 7xxx block, yet 6107 continues the 6101–6106 run at the top of the
		/// enum.
		/// </summary>
		dbevent_ET_KST = 6107,
		// Names the ObraLix journal-event (Json) classes use; the code does not tell which agent code each one stands for.
		AddFiscalCheque = 20000,
		BankCardSumReturn = 20001,
		BankCardTerminalZReport = 20002,
		BankTerminalSumAuthorize = 20003,
		BasketClosing = 20004,
		BasketCreation = 20005,
		BillAccept = 20006,
		CashMoneyIncome = 20007,
		CashMoneyOutcome = 20008,
		ChangeCoinFundIncome = 20009,
		ConfirmationSet = 20010,
		Encashment = 20011,
		FuelFillingСorrection = 20012,
		FuelPriceСorrection = 20013,
		FuelReprice = 20014,
		FuelTest = 20015,
		FullFuelFilling = 20016,
		GasConsoleExit = 20017,
		GoodsDecomission = 20018,
		GoodsIncome = 20019,
		GoodsSale = 20020,
		GoodsTransfer = 20021,
		InventoryGoods = 20022,
		MultyPayAddCheque = 20023,
		MultyPayFiscalCheque = 20024,
		MultyPayNoCheque = 20025,
		NoSaleFiscalCheque = 20026,
		NozzleBindingsChanged = 20027,
		NozzleStateCorrection = 20028,
		ProgramStart = 20029,
		PumpStop = 20030,
		Receipt = 20031,
		RepriceGoods = 20032,
		Return = 20033,
		ReturnFiscalCheque = 20034,
		ReturnNonFiscalCheque = 20035,
		SaleFiscalCheque = 20036,
		SaleNonFiscalCheque = 20037,
		ShiftClosing = 20038,
		ShiftOpening = 20039,
		Shutdown = 20040,
		StornoMultyPayCheque = 20041,
		SumFuelFilling = 20042,
		TankStateCorrection = 20043,
		VOL_FUEL_FILLING = 20044,
		/// <summary>
		/// The names above run from 20000 to 20044 without a break, then jump to 20051 and 20053.
		/// No member holds 20045 to 20050 or 20052.
		/// </summary>
		PumpStart = 20051,
		ShiftOut = 20053,
		UserLogIn = 20054,
		UserLogOut = 20055,
		// Names the GasKitUI callers use.
		EventMonitoringPosMessages = 20056,
		/// <summary>
		/// These continue from UserLogOut at 20055 and share the 20000 range with the names above.
		/// A new member in either group must avoid every value already taken there.
		/// </summary>
		EventMonitoringMessengerMessages = 20057,
		EventMonitoringSystemMessages = 20058,
	} // EventType
}
