/*
 * Supplies one Z-report event whose sample values match the X-report sample member for member:
 * register number 2, the same document number and note, and one nested fiscal register state.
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
    internal class DesignTimeZreportEventInfoViewModel
    {
        public DesignTimeZreportEventInfoViewModel()
        {
            FiscalRegNum = 
                new DummyValue<Num<CFiscalReg>>(
                    new Num<CFiscalReg>(2));

            DocumentNumber = 2342342;

            AdditionalInfo = "asdasdasdas";

            // The list is built from a one-element array, so FiscalRegState starts with exactly
            // one entry, and that entry also carries register number 2.
            FiscalRegState = 
                new List<DesignTimeFiscalRegStateSubEventInfoViewModel>(new[] 
                    {new DesignTimeFiscalRegStateSubEventInfoViewModel()});
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
        public int DocumentNumber { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegState { get; private set; }
    }
}
