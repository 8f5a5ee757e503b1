/*
 * Wraps a single fiscal register reference in a value type that the constructor sets once and that
 * is read-only afterwards.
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
    internal struct FiscalRegCorrectionNoOfdChequeData
    {
        /// <summary>
        /// The chained this() lets the property setter run inside the struct constructor; the
        /// argument is stored without a null check, and a default instance holds null.
        /// </summary>
        public FiscalRegCorrectionNoOfdChequeData(IFiscalReg FiscalReg)
            : this()
        {
            this.FiscalReg = FiscalReg;
        }

        public IFiscalReg FiscalReg { get; private set; }
    }
}
