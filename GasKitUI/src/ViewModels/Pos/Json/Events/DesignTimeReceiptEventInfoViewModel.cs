/*
 * Holds fixed receipt values assigned once in the constructor. The fiscal register number is
 * wrapped in DummyValue so it fits the IValue-typed property, while the sum and document number
 * are plain non-nullable values.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeReceiptEventInfoViewModel
    {
        public DesignTimeReceiptEventInfoViewModel()
        {
            this.FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(22));
            this.DocumentNumber = 234234;
            this.ReceiptSum = 2342.23;
            this.AdditionalInfo = "sdasdasa";
            // FiscalRegState starts with a single state item, and callers can still change the
            // list because only the property setter is private.
            this.FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>()
            {
                new DesignTimeFiscalRegStateSubEventInfoViewModel()
            };
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }

        public int DocumentNumber { get; private set; }

        public double ReceiptSum { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }



    }
}
