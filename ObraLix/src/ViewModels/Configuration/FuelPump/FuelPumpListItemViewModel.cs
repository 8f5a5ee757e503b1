/*
 * Presents one fuel pump as a list row and passes the pump's id, number, protocol, address,
 * nozzles and lock state straight through from the wrapped Item. The constructor builds an item
 * mapper over the channel configurator, keyed by the pump's channel id. Its callback,
 * FuelPumpChannelSetter, stores the channel and its COM port, then rebuilds a second mapper over
 * the module configurator keyed by that channel's module id, and that mapper's callback fills
 * ModuleComment. A validation helper gathers results from the pump and from every one of its
 * nozzles, and the overridden Errors, Warnings and flag properties read from it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;

namespace ObraLix.ViewModels.Configuration.FuelPump
{
    public class FuelPumpListItemViewModel : ConfiguratorModelListItemViewModelBase<IFuelPump, CPump>
    {
        #region Private readonly fields

        /// <summary>
        /// Kept only for FuelPumpChannelSetter, which needs it each time it rebuilds the module
        /// mapper.
        /// </summary>
        private readonly IModuleConfigurator m_ModuleConfigurator;

        #endregion

        #region Private fields

        /// <summary>
        /// Not readonly because it is replaced whenever a new channel arrives; the previous
        /// instance is passed to DestroyDisposable before the new one is registered.
        /// </summary>
        private ItemsCollectionBasedItemMapper<IModule, CModule> m_ModuleMapper;

        #endregion

        #region Private readonly fields

        private readonly ILog m_Log;
        private readonly IValidationResultsHelper m_ValidationResultsHelper;

        #endregion

        #region DependencyProperty fields

        /// <summary>
        /// Catel property registrations behind Channel, ComPortNumber and ModuleComment; their
        /// setters are private and are called only from the mapper callbacks.
        /// </summary>
        public static readonly Catel.Data.PropertyData ComPortNumberProperty =
            RegisterProperty("ComPortNumber", typeof(IValue<uint?>));

        public static readonly Catel.Data.PropertyData ModuleCommentProperty =
            RegisterProperty("ModuleComment", typeof (IValue<string>));

        public static readonly Catel.Data.PropertyData ChannelProperty =
            RegisterProperty("Channel", typeof (IFuelPumpChannel));

        #endregion

        #region Constructors

        public FuelPumpListItemViewModel(
            IConfiguratorModelContext<IFuelPump, CPump> FuelPump,
            IFuelPumpChannelConfigurator FuelPumpChannelConfigurator,
            IModuleConfigurator ModuleConfigurator,
            IGkCommandFactory GkCommandFactory,
            ILog Log) : base(FuelPump, GkCommandFactory, true)
        {
            Catel.Argument.IsNotNull("ModuleConfigurator", ModuleConfigurator);
            Catel.Argument.IsNotNull("FuelPumpChannelConfigurator", FuelPumpChannelConfigurator);
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = CreateLog(Log);
            // The module configurator is stored before the channel mapper is created, so it is
            // already set if FuelPumpChannelSetter runs while that mapper is being built.
            m_ModuleConfigurator = ModuleConfigurator;

            // The channel mapper is not kept in a field; registering it as a disposable is what
            // ties its lifetime to this view model, and it receives NullFuelPumpChannel.Instance
            // as its null-object value.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelPumpChannel, CPumpChannel>(
                Item.PumpChannelId,
                NullFuelPumpChannel.Instance,
                FuelPumpChannelSetter,
                FuelPumpChannelConfigurator
            ));

            // The helper gets its own log derived from this view model's log. It is then given the
            // pump itself and every model in Nozzles, so pump and nozzle results end up in one set
            // of Errors and Warnings.
            m_ValidationResultsHelper = new ValidationResultsHelper(m_Log.DuplicateAdd("ValidationResultsHelper"));
            m_ValidationResultsHelper.Add(Item);
            m_ValidationResultsHelper.AddValidatableModels(Item.Nozzles);
            RegisterDisposable(m_ValidationResultsHelper);
            // InitValidation is called only after the helper is filled and registered, because the
            // overridden validation properties all read from that helper.
            InitValidation();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Callback handed to the channel mapper. Channel must be set before the new module mapper
        /// is built, because that mapper is keyed by Channel.ModuleId. Each call discards the
        /// previous module mapper, so the module that is looked up always follows the current
        /// channel.
        /// </summary>
        private void FuelPumpChannelSetter(IFuelPumpChannel FuelPumpChannel)
        {
            Channel = FuelPumpChannel;
            ComPortNumber = FuelPumpChannel.ComPortNumber;

            DestroyDisposable(m_ModuleMapper);

            m_ModuleMapper =
                new ItemsCollectionBasedItemMapper<IModule, CModule>(
                    Channel.ModuleId,
                    NullModule.Instance,
                    Module => { ModuleComment = Module.UserComment; },
                    m_ModuleConfigurator
                );

            RegisterDisposable(m_ModuleMapper);
        }

        #endregion

        #region public properties (model wrapper)
        
        public Id<CPump> Id
        {
            get
            {
                return Item.Id;
            }
        }

        public IValidatableValue<Num<CPump>> Num
        {
            get 
            { 
                return Item.Num;
            }
        }

        public IValidatableValue<TPumpProtocols?> Protocol
        {
            get 
            { 
                return Item.Protocol;
            }
        }

        public IValidatableValue<uint?> Address
        {
            get 
            { 
                return Item.Address;
            }      
        }

        public ObservableCollection<IFuelNozzle> Nozzles
        {
            get 
            { 
                return Item.Nozzles;
            }
        }


        public IValue<bool?> IsLocked
        {
            get 
            { 
                return Item.IsLocked;
            }   
        }

        #endregion

        #region public overloaded properties (validation helper)

        /// <summary>
        /// The four validation overrides delegate to m_ValidationResultsHelper, so they reflect the
        /// pump together with its nozzles rather than the pump alone.
        /// </summary>
        public override ObservableCollection<CoreCli.Result> Errors
        {
            [SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
            get
            {
                return m_ValidationResultsHelper.Errors;
            }
        }

        public override ObservableCollection<CoreCli.Result> Warnings
        {
            [SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
            get
            {
                return m_ValidationResultsHelper.Warnings;
            }
        }

        public override IValue<bool?> HasValidationErrors
        {
            [SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
            get
            {
                return m_ValidationResultsHelper.HasValidationErrors;
            }
        }

        public override IValue<bool?> HasValidationWarnings
        {
            [SuppressMessage("ReSharper", "ConvertToAutoPropertyWhenPossible")]
            get
            {
                return m_ValidationResultsHelper.HasValidationWarnings;
            }
        }

        #endregion

        #region DependencyProperties properties
        // ReSharper disable ExplicitCallerInfoArgument

        public IFuelPumpChannel Channel
        {
            get
            {
                return GetValue<IFuelPumpChannel>(ChannelProperty);
            }
            private set
            {
                SetValue(ChannelProperty, value);
            }
        }

        public IValue<uint?> ComPortNumber
        {
            get
            {
                return GetValue<IValue<uint?>>(ComPortNumberProperty);
            }
            private set
            {
                SetValue(ComPortNumberProperty, value);
            }
        }

        public IValue<string> ModuleComment
        {
            get
            {
                return GetValue<IValue<string>>(ModuleCommentProperty);
            }
            private set
            {
                SetValue(ModuleCommentProperty, value);
            }
        }

        // ReSharper restore ExplicitCallerInfoArgument
        #endregion
    }
}
