/*
 * Read-only view of a level meter channel that also shows the comment of the module the channel
 * refers to. Channel values are forwarded from Item. The module comment comes from a mapper built
 * in the constructor, which is given the channel's ModuleId, the configurator's module list and
 * NullModule.Instance, and reports a module through a callback that writes ModuleComment.
 */
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.Common;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using Catel.Data;
using Catel.MVVM;
using Catel.Logging;
using CoreCli;

namespace ObraLix.ViewModels.Configuration.LevelMeterChannel
{
    public class LevelMeterChannelReadOnlyViewModel : GkViewModelBase
    {
        public LevelMeterChannelReadOnlyViewModel(
            ILevelMeterChannel LevelMeterChannel,
            IModuleConfigurator ModuleConfigurator
            )
        {
            // Only the channel is checked. A null ModuleConfigurator fails with a
            // NullReferenceException when Items is read below.
            Catel.Argument.IsNotNull(nameof(LevelMeterChannel), LevelMeterChannel);
           
            Item = LevelMeterChannel;
            // Item must be assigned first, because the mapper reads Item.ModuleId. The mapper is
            // held only through RegisterDisposable, not in a field.
            RegisterDisposable (
                new ObservableCollectionItemIdMapper<IModule, CModule> (
                    Item.ModuleId, 
                    NullModule.Instance,
                    Module => ModuleComment = Module.UserComment,
                    ModuleConfigurator.Items
                    )
                );
        }

        #region Bindable 'Item' propertyes pure

        public ILevelMeterChannel Item { get; private set; }

        #endregion

        #region Bindable 'Item' propertyes proxy

        #region CommonComPortChannel

        public Id<CLevelMeterChannel> Id => Item.Id;
        public IValue<uint?> ComPortNumber => Item.ComPortNumber;
        public IValue<uint?> ComPortBaudRate => Item.ComPortBaudRate;
        public IValue<TLevelMeterProtocols?> Protocol => Item.Protocol;
        public IValue<string> UserComment => Item.UserComment;
        public IValue<bool?> ReceiveDataFromPumps => Item.ReceiveDataFromPumps;
        public IValue<string> NetworkAddress => Item.NetworkAddress;
        public IValue<bool?> IsExtendedComPortParams => Item.IsExtendedComPortParams;
        public IValue<TComPortParity?> ComPortParity => Item.ComPortParity;
        public IValue<TComPortStopBits?> ComPortStopBits => Item.ComPortStopBits;
        public IValue<TComPortDataBits?> ComPortDataBits => Item.ComPortDataBits;
        public IValue<TChannelType?> ChannelType => Item.ChannelType;

        #endregion

        #region Module
        /// <summary>
        /// The only property here registered with Catel. Its private setter is called only from the
        /// mapper callback, and it stores the module's IValue rather than a string copy.
        /// </summary>
        public IValue<string> ModuleComment
        {
            get { return GetValue<IValue<string>>(ModuleCommentProperty); }
            private set { SetValue(ModuleCommentProperty, value); }
        }
        public static readonly Catel.Data.PropertyData ModuleCommentProperty = RegisterProperty(nameof(ModuleComment), typeof(IValue<string>));

        #endregion

        #endregion
    }
}
