/*
 * Represents an added multi-payment cheque with a wrapped fiscal register number, a document
 * number, a wrapped payment mode, a sum, card text, extra info and one fiscal register state item.
 * All values are fixed in the constructor.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;


    using ViewModels.Helpers;
    using ViewModels.Pos.Json.SubEvents;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeMultyPayAddChequeEventInfoViewModel
    {
        public DesignTimeMultyPayAddChequeEventInfoViewModel()
        {
            // Register 34 is made a typed Num for the fiscal register type, then wrapped as an
            // IValue.
            FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(34));
            // An int, unlike the wrapped register number, so it is exposed without any IValue
            // wrapper.
            DocumentNumber = 32422;
            PayModeName = new DummyValue<string>("Нал");
            Sum = 342.23;
            Card = "324234262562";
            AddInfo = "af;dms;gfk;sdg";

            // One fiscal register state item, so the list holds exactly one entry.
            Fiscals = new List<DesignTimeFiscalRegStateSubEventInfoViewModel> { new DesignTimeFiscalRegStateSubEventInfoViewModel() };
        }

        public IValue<Num<CFiscalReg>>   FiscalRegNum        { get;private set; }
        public int                       DocumentNumber      { get;private set; }
        public IValue<string>            PayModeName         { get;private set; }
        
        public double Sum { get;private set; }
        public string Card { get;private set; }
        public string AddInfo { get;private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> Fiscals { get; private set; }
    }
}
