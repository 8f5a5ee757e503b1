/*
 * Gathers into one value everything needed to send a single cheque line to a fiscal register: the
 * target register, the sum, the payment mode and the tax section, plus an optional tax system, an
 * optional sell item type and several text codes. The one constructor sets every property, and the
 * setters are private, so code outside the struct can read the values but not change them. No
 * value is checked, so null strings and null nullable enums pass through unchanged.
 */
using VelveTo.SalesManager.FiscalRegManager;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.Common;
using CoreCs.Values.common.Value;
using CoreCli;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    internal struct FiscalRegChequeData
    {
        /// <summary>
        /// Each parameter maps onto the property of the same name. Calling this() first
        /// zero-initializes every backing field, which C# versions before 11 require before a
        /// struct constructor may assign auto-properties through their setters.
        /// </summary>
        public FiscalRegChequeData(ObraLix.Models.Pos.FiscalReg.IFiscalReg FiscalReg,
            MeasureData<ISum> SumData, 
            Id<CPayMode> PayModeId,
            Num<CFrTaxSection> TaxSectionNum,
            TTaxSystem? TaxSystem,
            TFnsSellItemTypes? SellItemType,
            string CardNumber,
            string PurchaseName,
            string Comment,
            string BarCode,
            string IkpuCode,
            string PackCode,
            string OwnerCode,
            string InnCode
            )
            : this()
        {
            this.FiscalReg = FiscalReg;
            this.SumData = SumData;
            this.PayModeId = PayModeId;
            this.TaxSectionNum = TaxSectionNum;
            this.CardNumber = CardNumber;
            this.PurchaseName = PurchaseName;
            this.Comment = Comment;
            this.TaxSystem = TaxSystem;
            this.SellItemType = SellItemType;
            this.BarCode = BarCode;
            this.IkpuCode = IkpuCode;
            this.PackCode = PackCode;
            this.OwnerCode = OwnerCode;
            this.InnCode = InnCode;
        }



        /// <summary>
        /// In default(FiscalRegChequeData), which skips the constructor, this is null, every string
        /// is null and every value-type property holds its default.
        /// </summary>
        public ObraLix.Models.Pos.FiscalReg.IFiscalReg FiscalReg { get; private set; }
        public MeasureData<ISum> SumData { get; private set; }
        public Id<CPayMode> PayModeId { get; private set; }
        public Num<CFrTaxSection> TaxSectionNum { get; private set; }
        /// <summary>
        /// Null here, and in SellItemType, means the caller supplied no value.
        /// </summary>
        public TTaxSystem? TaxSystem { get; private set; }
        public TFnsSellItemTypes? SellItemType { get; private set; }
        public string CardNumber { get; private set; }
        public string PurchaseName { get; private set; }
        public string Comment { get; private set; }
        public string BarCode { get; private set; }
        public string IkpuCode { get; private set; }
        public string PackCode { get; private set; }
        public string OwnerCode { get; private set; }
        public string InnCode { get; private set; }
    }
}
