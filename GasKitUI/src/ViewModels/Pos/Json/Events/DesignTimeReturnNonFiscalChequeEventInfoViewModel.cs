/*
 * Holds fixed values for a non-fiscal cheque return. It has the same fields as the fiscal return,
 * except that there is no Cash flag, DocumentNumber replaces FiscalDocumentNumber, and the amount
 * is named CommonSum.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeReturnNonFiscalChequeEventInfoViewModel
    {
        public DesignTimeReturnNonFiscalChequeEventInfoViewModel()
        {
            // Register number 2 and the remaining values are literals, so every instance carries
            // identical data.
            this.FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(2));
            this.DocumentNumber = 324234;
            this.CommonSum = 2324.33;
            this.PayModeName = new DummyValue<string>("Карта");
            this.CardNumber = "234234242";
            this.AdditionalInfo = "asdasdad";
            // One fiscal register state item, which stays changeable through the public List
            // reference.
            this.FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>()
            {
                new DesignTimeFiscalRegStateSubEventInfoViewModel()
            };
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }

        public int DocumentNumber { get; private set; }

        public double CommonSum { get; private set; }

        public IValue<string> PayModeName { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }

    }
}
