/*
 * Holds fixed values for a non-fiscal sale cheque: register number, document number, pay mode,
 * total, card number and extra text, plus one fiscal register state item.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeSaleNonFiscalChequeEventInfoViewModel
    {
        public DesignTimeSaleNonFiscalChequeEventInfoViewModel()
        {
            // Unlike the fiscal sale, this class has no basket or open time, and its number and
            // sum are non-nullable.
            this.FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(1));
            this.DocumentNumber = 324234;
            this.PayModeName = new DummyValue<string>("Credit card");
            this.CommonSum = 3421.3;
            this.CardNumber = "234526346346";
            this.AdditionalInfo = "asdasdafj';ak";
            // The list has one item and stays changeable by callers, since only the property
            // setter is private.
            this.FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>()
            {
                new DesignTimeFiscalRegStateSubEventInfoViewModel()
            };
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }

        public int DocumentNumber { get; private set; }

        public IValue<string> PayModeName { get; private set; }

        public double CommonSum { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
    }
}
