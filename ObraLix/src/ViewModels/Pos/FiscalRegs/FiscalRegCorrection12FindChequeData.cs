/*
 * Pairs a fiscal register with a cheque number in one value that only its constructor sets. The
 * private setters keep both fixed afterwards.
 */
using Catel;
using CoreCli.Log;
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

namespace ObraLix.ViewModels.Pos.FiscalRegs
{
    internal struct FiscalRegCorrection12FindChequeData
    {
        /// <summary>
        /// The chained this() zero-fills the backing fields so the setters can run; a default
        /// instance has a null FiscalReg and ChequeNumber 0, which the type does not reject.
        /// </summary>
        public FiscalRegCorrection12FindChequeData(IFiscalReg FiscalReg, uint ChequeNumber)
            : this()
        {
            this.FiscalReg = FiscalReg;
            this.ChequeNumber = ChequeNumber;
        }

        public IFiscalReg FiscalReg { get; private set; }

        public uint ChequeNumber { get; private set; }
    }
}
