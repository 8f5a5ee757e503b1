namespace ObraLix.Screens.Pos.Sales
{
 
    using System;
    using CoreCs.BaseTypes;
    using CoreCli;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using VelveTo.SalesManager.FiscalRegManager;

    /// <summary>
    /// Класс данных для корректировочного чека коррекции ОФД 1.05
    /// </summary>
    public interface IFiscalRegChequeCorrection105Data
    {

        #region Properties

        /// <summary>
        /// Сумма чека
        /// </summary>
        ISum ChequeSum
        {
            get;
        }


        /// <summary>
        /// Основание коррекции
        /// </summary>
        IValue<string> CorrectionReason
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
        /// Дата совершения документа
        /// </summary>
        IValue<DateTime?> OrderDate
        {
            get;
        }


        /// <summary>
        /// Тип коррекции
        /// </summary>
        IValue<TOfdCorrection105Type?> CorrectionType
        {
            get;
        }


        /// <summary>
        /// Номер системы налогообложения
        /// </summary>
        IValue<TTaxSystem?> TaxSystem
        {
            get;
        }

        
        /// <summary>
        /// Номер способа оплаты
        /// </summary>
        IValue<Num<CFrPayType>> PayTypeNum
        {
            get;
        }


        /// <summary>
        /// Номер параметров секции НДС
        /// </summary>
        IValue<Num<CFrTaxSection>> TaxSectionNum
        {
            get;
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Задать сумму чека
        /// </summary>
        /// <param name="ChequeSum">сумма чека</param>
        Result SetChequeSum(double? ChequeSum);


        /// <summary>
        /// Задать основание коррекции
        /// </summary>
        /// <param name="CorrectionReason">основание коррекции</param>
        Result SetCorrectionReason(string CorrectionReason);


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
        /// Задать дату документа
        /// </summary>
        /// <param name="Date">дата</param>
        Result SetOrderDate(DateTime? Date);


        /// <summary>
        /// Задать тип коррекции
        /// </summary>
        /// <param name="CorrectionType">Тип коррекции</param>
        Result SetCorrectionType(TOfdCorrection105Type? CorrectionType);


        /// <summary>
        /// Задать номер системы налогобложения
        /// </summary>
        /// <param name="TaxSystem">Номер системы</param>
        Result SetTaxSystem(TTaxSystem? TaxSystem);


        /// <summary>
        /// Задать номер способа платежа
        /// </summary>
        /// <param name="PayTypeNum">Номер способа платежа</param>
        Result SetPayTypeNum(Num<CFrPayType> PayTypeNum);


        /// <summary>
        /// Задать номер параметров НДС
        /// </summary>
        /// <param name="TaxSectionNum">Номер параметров НДС</param>
        Result SetTaxSectionNum(Num<CFrTaxSection> TaxSectionNum);
        #endregion // Methods


    }

}
