/*
 * Wraps a fuel pump channel model for read-only binding. The constructor fixes Item, and each
 * property returns the model's own value object on every read, so the values shown always come
 * from the model.
 */
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;
using Catel.Logging;
using ObraLix.Models.Configuration.FuelTank;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Pos.Shift;
using ObraLix.Models.Pos;

namespace ObraLix.ViewModels.Configuration.FuelPumpChannel
{
    public class FuelPumpChannelReadOnlyViewModel : GkViewModelBase
    {
        public FuelPumpChannelReadOnlyViewModel (
            IFuelPumpChannel FuelPumpChannel
            )
        {
            // A null channel throws here, so Item is non-null for every proxy below.
            Catel.Argument.IsNotNull ("FuelPumpChannel", FuelPumpChannel);

            Item = FuelPumpChannel;
        }

        #region Bindable 'Item' propertyes pure

        public IFuelPumpChannel Item { get; private set; }

        #endregion

        #region Bindable 'Item' propertyes proxy

        #region CommonComPortChannel

        /// <summary>
        /// Id is returned by value. The rest are the model's IValue instances themselves, fetched
        /// from Item at each access.
        /// </summary>
        public Id<CPumpChannel> Id => Item.Id;
        public IValue<TPumpProtocols?> Protocol => Item.Protocol;
        public IValue<uint?> ComPortNumber => Item.ComPortNumber;
        public IValue<string> UserComment => Item.UserComment;
        public IValue<string> NetworkAddress => Item.NetworkAddress;
        public IValue<TChannelType?> ChannelType => Item.ChannelType;

        #endregion

        #endregion
    }
}
