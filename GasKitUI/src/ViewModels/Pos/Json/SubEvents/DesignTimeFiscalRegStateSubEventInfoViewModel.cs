/*
 * Supplies one fiscal register state sample with a register number, cash and lock flags, four
 * sums, two totals and a serial text, all fixed in the constructor. The X-report and Z-report
 * samples each hold one of these.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeFiscalRegStateSubEventInfoViewModel
    {
        public DesignTimeFiscalRegStateSubEventInfoViewModel()
        {
            FiscalRegNum = 
                new DummyValue<Num<CFiscalReg>>(
                    new Num<CFiscalReg>(2));
            Cash = true;
            Lock = false;
            SumSal = 12.23;
            SumRet = 1.8;
            SumInc = 15.34;
            SumDec = 0.0;
            // Total and TotCash are fixed numbers; nothing here computes them from the four sums
            // above.
            Total = 102.0;
            // The integer 234 converts implicitly to the nullable double property, so TotCash
            // reads as 234.0.
            TotCash = 234;
            Serial = "asdasg23542gs";
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum { get; private set; }
        public bool Cash { get; private set; }
        public bool Lock { get; private set; }
        public double? SumSal { get; private set; }
        public double? SumRet { get; private set; }
        public double? SumInc { get; private set; }
        public double? SumDec { get; private set; }
        public double? Total { get; private set; }
        public double? TotCash { get; private set; }
        public string Serial { get; private set; }
    }
}
