/*
 * Presents a fiscal register model read-only. Item is set once in the constructor, and each public
 * property forwards to it on every read.
 */
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;
using Catel.Logging;
using VelveTo.Configurator;

namespace ObraLix.ViewModels.Configuration.FiscalReg
{
    public class FiscalRegReadOnlyViewModel : GkViewModelBase
    {
        public FiscalRegReadOnlyViewModel(
            IFiscalReg FiscalReg
            )
        {
            // Rejects null up front, because the forwarding properties dereference Item without
            // checks.
            Catel.Argument.IsNotNull(nameof(FiscalReg), FiscalReg);

            Item = FiscalReg;
        }
        
        #region Bindable 'Item' propertyes proxy

        #region CommonComPortChannel

        public Id<CFiscalReg> Id => Item.Id;
        public IValue<Num<CFiscalReg>> Num => Item.Num;
        public IValue<uint?> ComPortNumber => Item.ComPortNumber;
        public IValue<TFiscalRegProtocols?> Protocol => Item.Protocol;
        /// <summary>
        /// Member order has no effect, so the proxies above can use it. The private setter keeps it
        /// fixed to the constructor argument.
        /// </summary>
        public IFiscalReg Item { get; private set; }

        #endregion

        #endregion
    }
}
