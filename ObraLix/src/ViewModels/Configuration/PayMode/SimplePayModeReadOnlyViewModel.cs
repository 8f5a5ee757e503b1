/*
 * Read-only view model for a single pay mode. Each property forwards the matching value of the
 * wrapped IPayMode, and no editors or commands are created for them.
 */
namespace ObraLix.ViewModels.Configuration.PayMode
{
    using Catel;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Builders;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Events;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;
    using VelveTo.Configurator;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.PayMode;
    using Value = CoreCs.Values.common.Value;

    public class SimplePayModeReadOnlyViewModel : GkViewModelBase
    {
        /// <summary>
        /// Catel's Argument.IsNotNull throws when PayMode is null, so every property getter can
        /// dereference Item.
        /// </summary>
        public SimplePayModeReadOnlyViewModel(IPayMode PayMode)
        {
            Argument.IsNotNull(() => PayMode);

            Item = PayMode;
        }

        public Id<CPayMode> Id
        {
            get { return Item.Id; }
        }

        public Value.IValue<CoreCs.BaseTypes.Num<CPayMode>> Num
        {
            get { return Item.Num; }
        }

        public Value.IValue<string> DisplayName
        {
            get { return Item.DisplayName; }
        }

        /// <summary>
        /// Exposes the model's PayModePlugin value under the name PayModeType.
        /// </summary>
        public Value.IValue<TPayModeTypes?> PayModeType
        {
            get { return Item.PayModePlugin; }
        }

        public IPayMode Item { get; private set; }
    }
}
