/*
 * Wraps a bank card terminal model for read-only display. The constructor stores the model once,
 * and the other properties read straight through to it, so the view model keeps no copy of its
 * values.
 */
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using VelveTo.Common.Enums;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;
using Catel.Logging;

namespace ObraLix.ViewModels.Configuration.BankCardTerminal
{
    public class BankCardTerminalReadOnlyViewModel : GkViewModelBase
    {
        public BankCardTerminalReadOnlyViewModel(
            IBankCardTerminal BankCardTerminal
            )
        {
            // Throws before Item is set, so every proxy below can dereference Item without a null
            // check.
            Catel.Argument.IsNotNull(nameof(BankCardTerminal), BankCardTerminal);

            Item = BankCardTerminal;
        }

        #region Bindable 'Item' propertyes pure

        public IBankCardTerminal Item { get; private set; }

        #endregion

        #region Bindable 'Item' propertyes proxy

        #region CommonComPortChannel

        /// <summary>
        /// Id is returned by value. The others hand out the model's own IValue objects, read again
        /// at each access.
        /// </summary>
        public Id<CBankCardTerminal> Id => Item.Id;
        public IValue<TBankCardTerminalProtocols?> Protocol => Item.Protocol;
        public IValue<Num<CBankCardTerminal>> Num => Item.Num;
        public IValue<string> UserComment => Item.UserComment;



        #endregion

        #endregion
    }
}
