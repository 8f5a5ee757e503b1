/*
 * Represents a fiscal multi-payment cheque: the same register, document, payment mode, sum, card
 * and info fields as the added-cheque record, plus a list of payment items alongside the fiscal
 * register states. All values are fixed once in the constructor and cannot be reassigned from
 * outside.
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
    internal class DesignTimeMultyPayFiscalChequeEventInfoViewModel
    {
        public DesignTimeMultyPayFiscalChequeEventInfoViewModel()
        {
            // Register 4 is first made a Num typed by the fiscal register type and then wrapped in
            // DummyValue.
            FiscalRegNum = new DummyValue<Num<CFiscalReg>>(new Num<CFiscalReg>(4));
            DocumentNumber = 324232;
            PayModeName = new DummyValue<string>("Нал");
            // The sum is assigned on its own and is not totalled from the Payments entries.
            Sum = 2334.56;
            Card = "34523422";
            AddInfo = "sadasdgs;";

            // Fiscals gets one register state item while Payments gets two payment items; the two
            // lists are built independently.
            Fiscals = new List<DesignTimeFiscalRegStateSubEventInfoViewModel> { new DesignTimeFiscalRegStateSubEventInfoViewModel() };
            Payments = new List<DesignTimeCheckPaymentSubEventInfoViewModel> { new DesignTimeCheckPaymentSubEventInfoViewModel(), new DesignTimeCheckPaymentSubEventInfoViewModel() };
        }

        public IValue<Num<CFiscalReg>>   FiscalRegNum        { get;private set; }
        public int                       DocumentNumber      { get;private set; }
        public IValue<string>            PayModeName         { get;private set; }

        public double Sum { get;private set; }
        public string Card { get;private set; }
        public string AddInfo { get;private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> Fiscals { get; private set; }
        public List<DesignTimeCheckPaymentSubEventInfoViewModel> Payments { get; private set; }
    }
}
