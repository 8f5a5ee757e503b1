using System;
using System.Runtime.InteropServices;

namespace VelveTo.SalesManager.FiscalRegManager
{
  public enum TDriverProtocol
  {
    FRPUnknown,           // Unknown 
    FRPDemo,              // Fiscal Demo 
    FRPFelix_obsolete,           // FM-100K demo 
    FRPShtrich = 4,           // UVP Shtrich   
    FRPPrimAzimuth = 3,        // Fiscal Prim-ATOL 
    FRPFelix80F = 7,          // FM-100K ver. 8.0
    FRPAtolDto9_obsolete = 5,        // Atol DTO ver. 9.*
    FRPAtolDto10 = 6,             // Atol DTO ver. 10.*
    FRPReceiptPrinter = 8,     // Universal virtual Printer
    FRPFaroz,              // Faroz
    FRPFiscalBox,          // Fiscal BOX
    FRPFiscat,             // Fiscal Element FEFE
    FRPRrElectro,          // RR-Electronics RRCM
    FRPAzry,               // Azimuth FPrint-11
    // Names the ObraLix callers use.
    MAIN = 1000,
  };

  public enum TFfdVersions
  {
      ffdUnsupported = 0,
      ffdVer10 = 1,
      ffdVer105 = 2,
      ffdVer11 = 3,
      ffdVer12 = 4,
  };

  public enum TTaxSystem // Данные о системе налогообложения
  {
    FRFnsTaxSystemDefault       = 0x0000,
        
    FRFnsTaxSystemRusOsn        = 0x0001, // общая СН Система налогообложения (общая/упрощённая "доходы"/упрощённая "доходы-расходы")
    FRFnsTaxSystemRusUsnInc     = 0x0002, // упрощенная СН (доходы) Система налогообложения (общая/упрощённая "доходы"/упрощённая "доходы-расходы")
    FRFnsTaxSystemRusUsnIncOut  = 0x0004, // упрощенная СН (доходы минус расходы) Система налогообложения (общая/упрощённая "доходы"/упрощённая "доходы-расходы")
    FRFnsTaxSystemRusEnvd       = 0x0008, // единый налог на вмененный доход Система налогообложения серверного сертификата
    FRFnsTaxSystemRusEsn        = 0x0010, // единый сельскохозяйственный налог Альтернативные системы налогообложения (применяются кассой)
    FRFnsTaxSystemRusPsn        = 0x0020, // патентная система налогообложения Альтернативные системы налогообложения (применяются кассой)
        
    FRFnsTaxSystemTadjGeneral     = 0x0800|0x0001, // Смета Отм/Скид примен. к общей СН Режим корректировки системы налогообложения
    FRFnsTaxSystemTadjSimplified1 = 0x0800|0x0002, // Смета Отм/Скид примен. к упрощенной СН (доходы) Режим корректировки системы налогообложения
    FRFnsTaxSystemTadjSimplified2 = 0x0800|0x0004, // Смета Отм/Скид примен. к упрощенной СН (доходы минус расходы) Режим корректировки системы налогообложения
    FRFnsTaxSystemTadjSimplified3 = 0x0800|0x0008, // Смета Отм/Скид примен. к ЕНВД Режим корректировки системы налогообложения
    FRFnsTaxSystemTadjSpecial     = 0x0800|0x0010, // Специальный режим корректировки системы налогообложения
    // Names the ObraLix callers use.
    OrgtaxAutoFarm = 1000,
    OrgtaxPatentWithoutVat = 1001,
    OrgtaxTotalTurnoverTax = 1002,
    OrgtaxTotalTurnoverTaxUserReport = 1003,
    OrgtaxTotalTurnoverTaxUserReportWithoutVat = 1004,
  };

  public enum TFnsPayItemTypes // Признак предмета расчета
  {
    FnsPIT_Undefined = 0,         // Пустой / неопределённый признак платежа

    FnsPIT_FullPrePayment = 1, // Авансовый платеж в полном размере до передачи оплаченного продукта
    FnsPIT_PartialPrePayment = 2, // Аванс с расчётом либо предварительная оплата продукта
    FnsPIT_Advance = 3, // Авансовый платёж
    FnsPIT_FullPayment = 4, // Платёж в полном размере
    FnsPIT_PartialPayment = 5, // Частичная оплата в момент передачи продукта с последующим расчётом
    FnsPIT_PreCredit = 6, // Платёж по передаче с последующей оплатой
    FnsPIT_CreditPayment = 7, // Платёж за счёт лимита
  };

  public enum TFnsSellItemTypes
  // Признак предмета расчета
  {
    FRItemUndefined = 0,

    FRItemTypeGood = 1, // товар
    FRItemTypeDuty = 2, // подакцизный товар
    FRItemTypeJob = 3, // работа
    FRItemTypeService = 4, // услуга
    FRItemTypeBet = 5, // ставка азартной игры
    FRItemTypeWinning = 6, // выигрыш азартной игры
    FRItemTypeLotteryTicket = 7, // лотерейный билет
    FRItemTypeLotteryWinning = 8, // выигрыш лотереи
    FRItemTypeIntellectualProperty = 9, // предоставление результатов интеллектуальной деятельности
    FRItemTypePrepaid = 10, // платеж
    FRItemTypeAgent = 11, // агентское вознаграждение
    FRItemTypeCompound = 12, // составной предмет расчёта
    FRItemTypeOther = 13, // предмет расчёта другого типа
    FRItemTypeProperty = 14, // имущественное право
    FRItemTypeUnrealized = 15, // внереализационный доход
    FRItemTypeInsurance = 16, // страховые взносы
    FRItemTypeTradeTax = 17, // торговый сбор
    FRItemTypeResortTax = 18, // курортный сбор
    FRItemTypeDeposit = 19, // залог
    FRItemTypeConsumption = 20, // расход
    FRItemTypeSoleProprietorCPIContributions = 21, // взносы на ОПС ИП
    FRItemTypeCpiContributions = 22, // взносы на ОПС
    FRItemTypeSoleProprietorCMIContributions = 23, // взносы на ОМС ИП
    FRItemTypeCmiContributions = 24, // взносы на ОМС
    FRItemTypeCsiContributions = 25, // взносы на ОСС
    FRItemTypeCasinoPayment = 26, // платеж казино
    FRItemTypeFundsIssuance = 27, // выдача денежных средств

    FRItemTypeExciseWithoutMarking = 30, // Подакцизный товар без маркировки
    FRItemTypeExciseWithMarking    = 31, // Подакцизный товар с маркировкой
    FRItemTypeCommodityWithoutMarking = 32, // Товар без маркировки
    FRItemTypeCommodityWithMarking    = 33, // Товар с маркировкой
  };

  public enum TFnsUnitsTypes
  // Единца измерения
  {
    FnsUnits_Undefined = 0, // Пустые единицы измерения
    FnsUnits_Pcs       = 1, // Штук
    FnsUnits_Kilogramms = 2, // Килограмм
    FnsUnits_Liters    = 3, // Литры
    FnsUnits_CubicMeter = 4, // Кубические метры
    // Names the ObraLix callers use.
    Day = 1000,
    GRAMM = 1001,
    METR = 1002,
    Month = 1003,
    Number = 1004,
    QUAN_PURE = 1005,
    Unknown = 1006,
    Year = 1007,
  };

  public enum TOfdCorrection12Type // Тип корректировочного чека второй версии в соответствии с ФФД 1.1
  {
    OC12TSale = 1, // Чек прихода   
    OC12TStorno = 2, // Чек расхода
    // Names the ObraLix callers use.
    Selfmade = 1000,
  };

  public enum TOfdCorrection105Type // Тип корректировочного чека версии 1.05
  {
    OC105TIncome = 1, // Корректировка прихода
    OC105TOutcome = 2, // Корректировка расхода
    // Names the ObraLix callers use.
    ByOrder = 1000,
  };

  public interface IGkSalesFiscalRegsManager : IGkManager
  {
    uint GetFiscalRegsCount();
    IGkFiscalReg GetFiscalReg(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId);
    IGkFiscalReg GetFiscalReg(uint Index);

    CoreCli.Result FiscalRegOpenFrShift(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);
    CoreCli.Result FiscalRegZReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);
    CoreCli.Result FiscalRegXReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);
    CoreCli.Result FiscalRegPrintStatusReport(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);

    CoreCli.Result FiscalRegMoneyIncome(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum,
                                                                                                      string AddInfo);
    CoreCli.Result FiscalRegChangeFund(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum,
                                                                                                      string AddInfo);
    CoreCli.Result FiscalRegMoneyOutcome(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum,
                                                                                                       string AddInfo);
    CoreCli.Result FiscalRegPrintFreeCheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId,      // номер ФР
	                                    CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> Sum,   // сумма выбитого подарочного сертификата
	                                    CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> PayModeId,
                                        CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> TaxSectionNum,  // номер налоговой секции или NULL
                                        TTaxSystem? TaxSystemNum, // Системы налогообложения
	                                    TFnsSellItemTypes? ItemTypeNum,   // Признак предмета расчета
	                                    string CardNumber, // номер карты скидок
	                                    string PurchaseName, // наименование товара
	                                    string Comment,      // комментарий наименование товара и / или услуги
	                                    string BarCode,      // Штриход
	                                    string IkpuCode,     // Ikpu
	                                    string PackCode,     // PackCode
	                                    string OwnerCode,     // OwnerCode
	                                    string InnCode,     // InnCode
	                                    out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId  // ID корзины, по которой печатался чек
                                                                                 );
                                                                                 
    CoreCli.Result FiscalRegPrintCorrection105Cheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, // номер ФР
                                         CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> PayTypeNum, // вид оплаты 
	                                 CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> TaxSectionNum, // номер налоговой секции или NULL
	                                 TTaxSystem? TaxSystemNum, // Системы налогообложения
	                                 [MarshalAs(UnmanagedType.U1)] bool fIncome, // вид чека (приход / расход)                                    
	                                 CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum> SumData, // сумма                                    
	                                 string CorrectionReason, // основание для корректировки
	                                 [MarshalAs(UnmanagedType.U1)] bool IsByOrder, // true, если по предписанию
	                                 string OrderNumber, // номер предписания
                                         System.Nullable<System.DateTime> OrderDate, // дата предписания
	                                 out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId); // ID корзины, по которой печатался корректировочный чек

    CoreCli.Result FiscalRegFindChequeForCorrect(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId,   // номер ФР
                                                 uint ChequeId);  // ID чека, найденного по запросу в ОФД

    IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData(); // Получение прочитанных из ОФД данных о чеке при расчете возможности формирования корректировочного чека

    CoreCli.Result ClearCorrection12FoundChequeData(); // Очистка всех прочитанных из ОФД данных о чеке при расчете возможности формирования корректировочного чека

    CoreCli.Result FiscalRegPrintCorrection12Cheque(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId,   // номер ФР
                                          IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, // параметры корректировочного чека
                                          out CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBasket> BasketId); // ID корзины, по которой печатался корректировочный чек

    CoreCli.Result FiscalRegOpenMoneyBox(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);
    CoreCli.Result FiscalRegUnlockFr(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CFiscalReg> FiscalRegId, string AddInfo);

    CoreCli.Result GisMtOfflineInit(); // Инициализировать Офлайн-режим маркировки

  }

}
