using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;

namespace ObraLix.Models.Pos.FiscalReg
{
    /// <summary>
    /// Интерфейс фискального регистратора
    /// </summary>
    public interface IFiscalReg : IUpdatableModel<CFiscalReg>, INumable<CFiscalReg>
    {
        /// <summary>
        /// Коллекция доступных для просмотра типов оплаты
        /// </summary>
        ObservableCollection<IFiscalRegPayType> FrPayTypes { get; }

        /// <summary>
        /// Коллекция отделов ККТ
        /// </summary>
        ObservableCollection<IFiscalRegTaxSection> FrTaxSections { get; }

        /// <summary>
        /// Признаки доступных систем налогообложения
        /// </summary>
        ObservableCollection<TTaxSystem> AvailableTaxSystems { get; }

        /// <summary>
        /// Серийный номер фисклаьного регистратора
        /// </summary>
        IValue<string> SerialNumber { get; }

        /// <summary>
        /// Текущий протокол Фискального регистратора
        /// </summary>
        IValue<TDriverProtocol?> DriverProtocol { get; }

        /// <summary>
        /// Текущего статус открытия смены фискального регистратора
        /// </summary>
        IValue<System.DateTime?> ShiftOpenTime { get; }

        /// <summary>
        /// Флаг открытия смены фискального регистратора
        /// </summary>
        IValue<bool?> IsShiftOpen { get; }

        /// <summary>
        /// Текущий статус фискального регистратора
        /// </summary>
        IValue<FiscalRegStates?> FrStatus { get; }

        /// <summary>
        /// Текущего статус ФН фискального регистратора
        /// </summary>
        IValue<FiscalRegFnStates?> FrFnStatus { get; }

        /// <summary>
        /// Общий статус "Можно ли пользоваться ФР?"
        /// </summary>
        IValue<Result?> CurrentState { get; }

        /// <summary>
        /// Печатающее устройство ФР имеет запас чековой ленты и готово к печати
        /// </summary>
        IValue<bool> IsReadyForPrint { get; }

        /// <summary>
        /// Можно ли открыть смену на ККТ
        /// </summary>
        IValue<Result?> CanOpenShift { get; }

        /// <summary>
        /// Можно ли напечатать на ККТ Z-отчет
        /// </summary>
        IValue<Result?> CanZReport { get; }

        /// <summary>
        /// Можно ли напечатать на ККТ X-отчет
        /// </summary>
        IValue<Result?> CanXReport { get; }

        /// <summary>
        /// Можно ли распечатать статусный отчет на ККТ
        /// </summary>
        IValue<Result?> CanStatusReport { get; }

        /// <summary>
        /// Можно ли разблокировать ККТ
        /// </summary>
        IValue<Result?> CanUnlockFr { get; }

        /// <summary>
        /// Можно ли напечатать на ККТ кассовый чек приход
        /// </summary>
        IValue<Result?> CanMoneyIncome { get; }

        /// <summary>
        /// Можно ли напечатать на ККТ кассовый чек расход
        /// </summary>
        IValue<Result?> CanMoneyOutcome { get; }

        /// <summary>
        /// Можно ли на ККТ распечатать свободный чек
        /// </summary>
        IValue<Result?> CanPrintFreeCheque { get; }

        /// <summary>
        /// Можно ли на ККТ распечатать чек коррекции
        /// </summary>
        IValue<Result?> CanPrintCorrectionCheque { get; }

        /// <summary>
        /// Поддерживает ли ККТ функцию открытия "Денежного ящика"
        /// </summary>
        IValue<bool> IsOpenBoxSupported { get; }

        /// <summary>
        /// Поддерживает ли ККТ функцию повторения последнего чека
        /// </summary>
        IValue<bool> IsRepeatChequeSupported { get; }

        /// <summary>
        /// Сумма продажи (накопительная) 
        /// </summary>
        ISum SumTotalSale { get; }

        /// <summary>
        /// Сумма Сторно (накопительная)
        /// </summary>
        ISum SumTotalStorno { get; }

        /// <summary>
        /// Сумма приход
        /// </summary>
        ISum SumIncome { get; }
        
        /// <summary>
        /// Расхождение сумм приход
        /// </summary>
        ISum DiffIncome { get; }

        /// <summary>
        /// Сумма расход
        /// </summary>
        ISum SumOutcome { get; }

        /// <summary>
        /// Расхождение сумм расход
        /// </summary>
        ISum DiffOutcome { get; }

        /// <summary>
        /// Переходящая наличность в кассе на начало смены
        /// </summary>
        ISum ShiftPassCash { get; }

        /// <summary>
        /// Полная сумма наличных в кассе
        /// </summary>
        ISum SumTotalCash { get; }

        /// <summary>
        /// Расхождение полной суммы наличных в кассе
        /// </summary>
        ISum DiffTotalCash { get; }

        /// <summary>
        /// Сумма выручки наличные
        /// </summary>
        ISum SumSalesProceedsCash { get; }

        /// <summary>
        /// Расхождение сумм выручки наличные
        /// </summary>
        ISum DiffSalesProceedsCash { get; }

        /// <summary>
        /// Сумма выручки безналичные
        /// </summary>
        ISum SumSalesProceedsNonCash { get; }

        /// <summary>
        /// Расхождение сумм выручки безналичные
        /// </summary>
        ISum DiffSalesProceedsNonCash { get; }

        /// <summary>
        /// Общая сумма выручки (Наличные + Безналичные)
        /// </summary>
        ISum SumSalesProceedsTotal { get; }

        /// <summary>
        /// Выручка с начала смены (по показанию перед открытием смены)
        /// </summary>
        ISum SumShiftSalesProceedsJournal { get; }

        /// <summary>
        /// Расхождение выручки с начала смены
        /// </summary>
        ISum DiffShiftSalesProceeds { get; }

        /// <summary>
        /// Нестираемый счетчик реализаций (Z-отчетов) на начало смены
        /// </summary>
        ISum SumUnresetableCounter { get; }
        
        /// <summary>
        /// Признак явной привязки данного ФР к моему раб.месту
        /// </summary>
        IValue<bool?> IsMyWorkPlaceExplicitBinding { get; }
        
        /// <summary>
        /// Признак неявной привязки данного ФР к моему раб.месту
        /// </summary>
        IValue<bool?> IsMyWorkPlaceImplicitBinding { get; }

        /// <summary>
        /// Список привязки данного ФР к пооброванным раб.местам
        /// </summary>
        ObservableCollection<Id<CWorkPlace>> ExplicitBindingWorkPlaces { get; }

        /// <summary>
        /// Список привязки данного ФР к напрвиленно назначенным раб.местам
        /// </summary>
        ObservableCollection<Id<CWorkPlace>> ImplicitBindingWorkPlaces { get; }

        /// <summary>
        /// Признак поддержки ФР с ОФД
        /// </summary>
        IValue<bool?> IsOfdCompatible { get; }

        /// <summary>
        /// Признак поддержки версии ффд 1.05 и более поздние
        /// </summary>
        IValue<bool?> IsOfdFfdVersion105AndHigher { get; }

        /// <summary>
        /// Признак поддержки версии ффд 1.2 и более поздние
        /// </summary>
        IValue<bool?> IsOfdFfdVersion12AndHigher { get; }

        /// <summary>
        /// Версия ффд
        /// </summary>
        IValue<TFfdVersions?> FfdVersion { get; }

        /// <summary>
        /// Сохраненное количество документов ФН
        /// </summary>
        IValue<uint?> OfdFnDocumentCount { get; }

        /// <summary>
        /// Дата первого документа ФН
        /// </summary>
        IValue<System.DateTime?> OfdFirstDocumentDate { get; }
        /// <summary>
        /// Открытие смены на ККТ
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result OpenFrShift(string AddInfo);

        /// <summary>
        /// Печать Z-отчета на ККТ
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result ZReport(string AddInfo = "");

        /// <summary>
        /// Печать X-отчета на ККТ
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result XReport(string AddInfo = "");

        /// <summary>
        /// Вывод статуса ККТ
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result StatusReport(string AddInfo = "");

        /// <summary>
        /// Печать на ККТ кассового чека приход
        /// </summary>
        /// <param name="Sum"></param>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result MoneyIncome(MeasureData<ISum> Sum, string AddInfo);

        Result FiscalRegChangeFund(MeasureData<ISum> Sum, string AddInfo);

        /// <summary>
        /// Печать на ККТ кассового чека расход
        /// </summary>
        /// <param name="Sum"></param>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result MoneyOutcome(MeasureData<ISum> Sum, string AddInfo);

        /// <summary>
        /// Печать на ККТ свободного чека
        /// </summary>
        /// <param name="Sum"></param>
        /// <param name="PayMode"></param>
        /// <param name="TaxSectionNum"></param>
        /// <param name="TaxSystem"></param>
        /// <param name="SellItemType"></param>
        /// <param name="CardNumber"></param>
        /// <param name="PurchaseName"></param>
        /// <param name="Comment"></param>
        /// <param name="BarCode"></param>
        /// <param name="IkpuCode"></param>
        /// <param name="PackCode"></param>
        /// <param name="OwnerCode"></param>
        /// <param name="InnCode"></param>
        /// <param name="BasketId"></param>
        /// <returns>
        /// Результат печати фискального документа (свободного чека)
        /// </returns>
        Result PrintFreeCheque(MeasureData<ISum> Sum, Id<CPayMode> PayMode, Num<CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystem, TFnsSellItemTypes? SellItemType, string CardNumber, string PurchaseName, string Comment, string BarCode, string IkpuCode, string PackCode, string OwnerCode, string InnCode, out Id<CBasket> BasketId);

        #region корректировка 1.05
        /// <summary>
        /// Печать на ККТ чека коррекции
        /// </summary>
        /// <param name="PayTypeNum"></param>
        /// <param name="TaxSectionNum"></param>
        /// <param name="TaxSystem"></param>
        /// <param name="IsCorrIncome"></param>
        /// <param name="SumData"></param>
        /// <param name="CorrectionReason"></param>
        /// <param name="IsByOrder"></param>
        /// <param name="OrderNumber"></param>
        /// <param name="OrderDate"></param>
        /// <param name="BasketId"></param>
        /// <returns></returns>
        Result PrintCorrection105Cheque(Num<CFrPayType> PayTypeNum, Num<CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystem, bool IsCorrIncome, MeasureData<ISum> SumData, string CorrectionReason, bool IsByOrder, string OrderNumber, System.DateTime? OrderDate, out Id<CBasket> BasketId);
        #endregion

        /// <summary>
        /// Печать на ККТ чека коррекции
        /// </summary>
        /// <param name="ChequeCorrection12Data"></param>
        /// <param name="BasketId"></param>
        /// <returns></returns>
        Result PrintCorrection12Cheque(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, out Id<CBasket> BasketId);

        /// <summary>
        /// Найти чек для корректировки (1.2)
        /// </summary>
        /// <param name="ChequeId"></param>
        /// <returns></returns>
        Result FindChequeForCorrect(uint ChequeId);

        /// <summary>
        /// Редакс чека для коррекции
        /// </summary>
        /// <returns></returns>
        IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData();

        /// <summary>
        /// Очистить чек для коррекции
        /// </summary>
        /// <returns></returns>
        Result ClearCorrection12FoundChequeData();

        /// <summary>
        /// Открытие денежного ящика
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result OpenMoneyBox(string AddInfo = "");

        /// <summary>
        /// Разблокировка ФР
        /// </summary>
        /// <param name="AddInfo"></param>
        /// <returns></returns>
        Result UnlockFr(string AddInfo = "");

        /// <summary>
        /// Операция обновления списка доступных систем налогообложения
        /// </summary>
        /// <returns></returns>
        void UpdateTaxSections();
  }
}
