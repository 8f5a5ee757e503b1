/*
 * Holds fixed values for a fiscal cheque return, set once in the constructor and readable from
 * outside only through private-set properties.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeReturnFiscalChequeEventInfoViewModel
    {
        public DesignTimeReturnFiscalChequeEventInfoViewModel()
        {
            this.FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(2));
            // Cash is false here while CardNumber is filled, so the instance shows the non-cash
            // combination of fields.
            this.Cash = false;
            this.FiscalDocumentNumber = 324234;
            this.CommonReturnSum = 2324.33;
            // The pay mode text is wrapped in DummyValue to match the IValue<string> property
            // type.
            this.PayModeName = new DummyValue<string>("Карта");
            this.CardNumber = "234234242";
            this.AdditionalInfo = "asdasdad";
            // FiscalRegState holds one state item, built by that type's own parameterless
            // constructor.
            this.FiscalRegState = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>()
            {
                new DesignTimeFiscalRegStateSubEventInfoViewModel()
            };
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }

        public bool Cash { get; private set; }

        public int FiscalDocumentNumber { get; private set; }

        public double CommonReturnSum { get; private set; }

        public IValue<string> PayModeName { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
    }
}
