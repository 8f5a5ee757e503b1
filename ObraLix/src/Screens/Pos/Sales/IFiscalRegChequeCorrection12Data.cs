namespace ObraLix.Screens.Pos.Sales
{

    using System;
    using System.Collections.ObjectModel;
    using CoreCli;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager.FiscalRegManager;

    public interface IFiscalRegChequeCorrection12Data : IGkSalesFiscalChequeCorrection12Data
    {

        #region Properties

        /// <summary>
        /// Тип коррекции
        /// </summary>
        new IValue<TOfdCorrection12Type?> CorrectionType
        {
            get;
        }

        /// <summary>
        /// Системы налогообложения.
        /// </summary>
        new IValue<TTaxSystem?> TaxSystem
        { 
            get;
        }


        /// <summary>
        /// Покупки
        /// </summary>
        ObservableCollection<IFiscalRegChequeCorrection12PurchaseData> Purchases
        {
            get;
        }


        /// <summary>
        /// Платежи
        /// </summary>
        ObservableCollection<IFiscalRegChequeCorrection12PaymentData> Payments
        {
            get;
        }


        /// <summary>
        /// Общая сумма покупок
        /// </summary>
        IValue<double?> TotalPurchSum
        {
            get;
        }


        /// <summary>
        /// Общая сумма платежей
        /// </summary>
        IValue<double?> TotalPaySum
        {
            get;
        }


        /// <summary>
        /// Основание коррекции
        /// </summary>
        new IValue<string> CorrectionReason
        {
            get;
        }


        /// <summary>
        /// Фискальный признак корректируемого чека
        /// </summary>
        IValue<string> CorrectedChequeFiscalFeature
        {
            get;
        }

        /// <summary>
        /// Дата корректируемого чека
        /// </summary>
        IValue<DateTime?> CorrectedChequeDate
        {
            get;
        }


        /// <summary>
        /// Коррекция на основании документа
        /// </summary>
        IValue<bool> IsByOrder
        {
            get;
        }

        /// <summary>
        /// Номер документа
        /// </summary>
        IValue<string> OrderNumber
        {
            get;
        }


        /// <summary>
        /// Номер чека для поиска
        /// </summary>
        IQuantity FindNumber
        {
            get;
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать тип коррекции
        /// </summary>
        /// <param name="CorrectionType">Тип коррекции</param>
        Result SetCorrectionType(TOfdCorrection12Type? CorrectionType);


        /// <summary>
        /// Задать номер системы налогобложения
        /// </summary>
        /// <param name="TaxSystem">Номер системы</param>
        Result SetTaxSystem(TTaxSystem? TaxSystem);


        /// <summary>
        /// Задать основание коррекции
        /// </summary>
        /// <param name="CorrectionReason">основание коррекции</param>
        Result SetCorrectionReason(string CorrectionReason);


        /// <summary>
        /// Задать номер фискального признака чека для коррекции
        /// </summary>
        /// <param name="CorrectedChequeFiscalFeature">фискальный признак чека</param>
        Result SetCorrectedChequeFiscalFeature(string CorrectedChequeFiscalFeature);


        /// <summary>
        /// Задать дату документа
        /// </summary>
        /// <param name="CorrectedChequeDate">дата</param>
        Result SetCorrectedChequeDate(DateTime? CorrectedChequeDate);


        /// <summary>
        /// Задать признак использования документа
        /// </summary>
        /// <param name="IsByOrder">признак коррекции на основании документа</param>
        Result SetIsByOrder(bool IsByOrder);


        /// <summary>
        /// Задать номер документа
        /// </summary>
        /// <param name="OrderNumber">номер документа</param>
        Result SetOrderNumber(string OrderNumber);


        /// <summary>
        /// Задать номер чека для поиска по фис. признаку.
        /// </summary>
        /// <param name="FindNumber">Номер чека для поиска</param>
        Result SetFindNumber(MeasureData<IQuantity> FindNumber);


        /// <summary>
        /// Add a new purchase.
        /// </summary>
        Result AddPurchase(
            );


        /// <summary>
        /// Remove a purchase.
        /// </summary>
        /// <param name="PurchId">Purchase id</param>
        /// <param name="fAddNewIfEmpty">Add new empty if all purchases is missed</param>
        Result RemovePurchase(
            uint PurchId,
            bool fAddNewIfEmpty
            );


        /// <summary>
        /// Add a new payment.
        /// </summary>
        Result AddPayment(
            );


        /// <summary>
        /// Remove a payment.
        /// </summary>
        /// <param name="PayId">Pay id</param>
        /// <param name="fAddNewIfEmpty">Add new empty if all purchases is missed</param>
        Result RemovePayment(
            uint PayId,
            bool fAddNewIfEmpty
            );

        /// <summary>
        /// Заполнение данных для коррекции на основе данных оригинального чека
        /// </summary>
        /// <param name="FoundData">данные для коррекции</param>
        new Result SetFoundChequeData(
            IGkSalesFiscalChequeCorrection12Data FoundData
            );

        #endregion // Methods

    }

}
