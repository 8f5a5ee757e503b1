/*
 * Builds the typed data for a type-105 cheque correction on a fiscal register. The base class
 * turns raw doubles plus an optional unit kind into measured sum, quantity and price values, using
 * the register's cash-total sum as the template for money. The derived class keeps each correction
 * field in its own DispatcherEditableValue, read through an IValue property and written through a
 * matching Set method that returns a Result. Only the cheque sum goes through the register when it
 * is set; the other setters store their argument unchanged.
 */
using System;
using Catel;
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.FiscalReg;

namespace ObraLix.Screens.Pos.Sales.impl
{
    public class FiscalRegChequeCorrectionDataBase
    {
        /// <summary>
        /// Register whose cash-total sum supplies the money measure and precision; it is set once
        /// in the constructor and never replaced.
        /// </summary>
        protected readonly IFiscalReg m_FiscalReg;

        public FiscalRegChequeCorrectionDataBase(IFiscalReg FiscalReg)
        {
            // Catel's Argument.IsNotNull throws when the register is null, so every instance that
            // gets built holds a register.
            Argument.IsNotNull("FiscalReg", FiscalReg);
            m_FiscalReg = FiscalReg;
        }
        /// <summary>
        /// Copies the register's cash-total sum settings and puts SumVal into them, so a cheque sum
        /// uses the same measure as the register's cash total.
        /// </summary>
        public MeasureData<ISum> MakeSum(double? SumVal)
        {
            return m_FiscalReg.SumTotalCash.WithValue(SumVal);
        }
        /// <summary>
        /// Measure and precision both come from the unit kind. For example, Month gives
        /// Measures.Month with 2 decimals, and a null unit kind counts as Unknown, giving
        /// Measures.Quantity with 0 decimals.
        /// </summary>
        public MeasureData<IQuantity> MakeQuantity(double? QuantityVal, TFnsUnitsTypes? UnitsTypes)
        {
            return MeasureData.ForMeasurable<IQuantity>(QuantityVal, DetermineMeasure(UnitsTypes), DeterminePrecision(UnitsTypes));
        }
        /// <summary>
        /// Combines the register's cash measure with the unit kind's measure and uses the cash
        /// total's default decimal precision. Unlike a quantity, the precision does not depend on
        /// the unit kind.
        /// </summary>
        public MeasureData<IPrice> MakePrice(double? PriceVal, TFnsUnitsTypes? UnitsTypes)
        {
            return MeasureData.ForDoubleMeasurable<IPrice>(PriceVal, m_FiscalReg.SumTotalCash.Measure, DetermineMeasure(UnitsTypes), m_FiscalReg.SumTotalCash.DefaultDecimalPrecision);
        }

        protected Measures DetermineMeasure(TFnsUnitsTypes? UnitsTypes)
        {
            // Null is mapped to Unknown, so it falls to the same Quantity result as any unlisted
            // kind.
            switch(UnitsTypes??TFnsUnitsTypes.Unknown)
            {
                case TFnsUnitsTypes.Number: return Measures.Number;
                case TFnsUnitsTypes.Day: return Measures.Day;
                case TFnsUnitsTypes.Month: return Measures.Month;
                // Year has no measure of its own here and yields Quantity, the same as Unknown.
                case TFnsUnitsTypes.Year: return Measures.Quantity;

                case TFnsUnitsTypes.Unknown:
                default: return Measures.Quantity;
            }
        }
        /// <summary>
        /// Gives the decimal places for quantities and pairs case by case with DetermineMeasure:
        /// Number and Day get 3, Month gets 2, and Year, Unknown and anything else get 0.
        /// </summary>
        protected int? DeterminePrecision(TFnsUnitsTypes? UnitsTypes)
        {
            switch(UnitsTypes??TFnsUnitsTypes.Unknown)
            {
                case TFnsUnitsTypes.Number: return 3;
                case TFnsUnitsTypes.Day: return 3;
                case TFnsUnitsTypes.Month: return 2;
                case TFnsUnitsTypes.Year: return 0;

                case TFnsUnitsTypes.Unknown:
                default: return 0;
            }
        }
    }
    /// <summary>
    /// Editable field set for a type-105 correction. Callers see each field read-only through
    /// IValue and can change it only through its Set method.
    /// </summary>
    public class FiscalRegChequeCorrection105Data : FiscalRegChequeCorrectionDataBase, IFiscalRegChequeCorrection105Data
    {
        /// <summary>
        /// Filled only by SetChequeSum through MakeSum, so it carries the register's cash measure
        /// and precision.
        /// </summary>
        private readonly Sum m_ChequeSum= new Sum();
        public ISum ChequeSum{get{ return m_ChequeSum; }}

        private readonly DispatcherEditableValue<string> m_CorrectionReason= new DispatcherEditableValue<string>();
        public IValue<string> CorrectionReason{get{ return m_CorrectionReason; }}

        private readonly DispatcherEditableValue<bool> m_IsByOrder= new DispatcherEditableValue<bool>();
        public IValue<bool> IsByOrder{get{ return m_IsByOrder; }}

        private readonly DispatcherEditableValue<string> m_OrderNumber= new DispatcherEditableValue<string>();
        public IValue<string> OrderNumber{get{ return m_OrderNumber; }}

        private readonly DispatcherEditableValue<DateTime?> m_OrderDate= new DispatcherEditableValue<DateTime?>();
        public IValue<DateTime?> OrderDate{get{ return m_OrderDate; }}

        private readonly DispatcherEditableValue<TOfdCorrection105Type?> m_CorrectionType= new DispatcherEditableValue<TOfdCorrection105Type?>();
        public IValue<TOfdCorrection105Type?> CorrectionType{get{ return m_CorrectionType; }}

        private readonly DispatcherEditableValue<TTaxSystem?> m_TaxSystem= new DispatcherEditableValue<TTaxSystem?>();
        public IValue<TTaxSystem?> TaxSystem{get{ return m_TaxSystem; }}

        private readonly DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>> m_PayTypeNum= new DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>>();
        public IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType>> PayTypeNum{get{ return m_PayTypeNum; }}

        private readonly DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection>> m_TaxSectionNum= new DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection>>();
        public IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection>> TaxSectionNum{get{ return m_TaxSectionNum; }}

        public FiscalRegChequeCorrection105Data(IFiscalReg FiscalReg) :base(FiscalReg) {}

        /// <summary>
        /// This is the only setter that uses the register. The other setters store their argument
        /// as given, with no checks, and always return Ok.
        /// </summary>
        public Result SetChequeSum(double? ChequeSum)
        {
            if(m_FiscalReg == null) return new Result(ResCode.PosFiscalRegNoFiscalReg);

            m_ChequeSum.SetData(MakeSum(ChequeSum));
            return new Result(ResCode.Ok);
        }
        public Result SetCorrectionReason(string CorrectionReason)
        {
            m_CorrectionReason.Value = CorrectionReason;
            return new Result(ResCode.Ok);
        }
        public Result SetIsByOrder(bool Arg)
        {
            m_IsByOrder.Value = Arg;
            return new Result(ResCode.Ok);
        }
        public Result SetOrderNumber(string OrderNumber)
        {
            m_OrderNumber.Value = OrderNumber;
            return new Result(ResCode.Ok);
        }
        public Result SetOrderDate(DateTime? Date)
        {
            m_OrderDate.Value = Date;
            return new Result(ResCode.Ok);
        }
        public Result SetCorrectionType(TOfdCorrection105Type? CorrectionType)
        {
            m_CorrectionType.Value = CorrectionType;
            return new Result(ResCode.Ok);
        }
        public Result SetTaxSystem(TTaxSystem? TaxSystem)
        {
            m_TaxSystem.Value = TaxSystem;
            return new Result(ResCode.Ok);
        }
        public Result SetPayTypeNum(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrPayType> PayTypeNum)
        {
            m_PayTypeNum.Value = PayTypeNum;
            return new Result(ResCode.Ok);
        }
        public Result SetTaxSectionNum(CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFrTaxSection> TaxSectionNum)
        {
            m_TaxSectionNum.Value = TaxSectionNum;
            return new Result(ResCode.Ok);
        }
    }
}
