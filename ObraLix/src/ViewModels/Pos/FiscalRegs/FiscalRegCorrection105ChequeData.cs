/*
 * Bundles the inputs for one correction cheque into a single value: the fiscal register, the sum,
 * the pay type and tax section, an optional tax system and correction type, and the reason and
 * order details. The constructor copies each argument into its property unchanged and checks
 * nothing. The private setters mean the values are fixed once the struct is built.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common;
using VelveTo.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Helpers;
using VelveTo.Configurator;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.Shift;
using ObraLix.Services.Message;
using ObraLix.Services.SoundEffectService;
using Infralution.Localization.Wpf;
using LibCsControls;
using LibCsMvvm;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels.Helpers;
using TTaxSystem = VelveTo.SalesManager.FiscalRegManager.TTaxSystem;

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    internal struct FiscalRegCorrection105ChequeData
    {
        /// <summary>
        /// The chained this() zero-fills every backing field so the property setters below may be
        /// called; a struct constructor cannot use them before all fields are definitely assigned.
        /// </summary>
        public FiscalRegCorrection105ChequeData(IFiscalReg FiscalReg, MeasureData<ISum> SumData, Num<CFrPayType> PayTypeNum, Num<CFrTaxSection> TaxSectionNum, TTaxSystem? TaxSystem, TOfdCorrection105Type? CorrectionType, string CorrectionReason, bool IsByOrder, string OrderNumber, DateTime OrderDate)
            : this()
        {
            this.FiscalReg = FiscalReg;
            this.SumData = SumData;
            this.PayTypeNum = PayTypeNum;
            this.TaxSectionNum = TaxSectionNum;
            this.CorrectionReason = CorrectionReason;
            // IsByOrder, OrderNumber and OrderDate are stored independently, and nothing ties the
            // order fields to the flag.
            this.IsByOrder = IsByOrder;
            this.OrderNumber = OrderNumber;
            this.OrderDate = OrderDate;
            this.TaxSystem = TaxSystem;
            this.CorrectionType = CorrectionType;
        }

        public IFiscalReg FiscalReg { get; private set; }

        public MeasureData<ISum> SumData { get; private set; }

        public Num<CFrPayType> PayTypeNum { get; private set; }

        public Num<CFrTaxSection> TaxSectionNum { get; private set; }

        /// <summary>
        /// Null is accepted and kept as is, and a default instance also leaves it null.
        /// </summary>
        public TTaxSystem? TaxSystem { get; private set; }

        public TOfdCorrection105Type? CorrectionType { get; private set; }
        
        public string CorrectionReason { get; private set; }

        public bool IsByOrder { get; private set; }

        public string OrderNumber { get; private set; }

        public DateTime OrderDate { get; private set; }
    }
}
