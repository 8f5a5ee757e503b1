/*
 * Supplies one X-report event with fixed sample values: a fiscal register number, a document
 * number, a text note, and a list holding one fiscal register state entry. The constructor sets
 * all of them once.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;
    using SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeXreportEventInfoViewModel
    {
        public DesignTimeXreportEventInfoViewModel()
        {
            FiscalRegNum = 
                new DummyValue<Num<CFiscalReg>>(
                    new Num<CFiscalReg>(2));

            DocumentNumber = 2342342;

            AdditionalInfo = "asdasdasdas";

            // The single nested state also uses register number 2, matching FiscalRegNum above, so
            // the event and its state point to the same register.
            FiscalRegState = 
                new List<DesignTimeFiscalRegStateSubEventInfoViewModel>(new []
                    {new DesignTimeFiscalRegStateSubEventInfoViewModel()});
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
        public int DocumentNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
    }
}
