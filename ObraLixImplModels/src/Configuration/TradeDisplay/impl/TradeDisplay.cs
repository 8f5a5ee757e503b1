/*
 * Model of one trade display device. UpdateDeviceData fetches the gateway item by id and refreshes
 * the validatable holders and the lists of allowed modules, protocols and baud rates. It also
 * keeps a protocol-specific params object, rebuilding it through the params factory only when the
 * protocol changes. The Set methods forward single values to the trade display gateway
 * configurator, so the holders show the change only after the next refresh. Device-state checks go
 * through the same configurator.
 */
using System.Collections.Generic;
using System;
using Catel.Collections;
using Catel.Data;
using VelveTo.Configurator;
using VelveTo.Configurator.TradeDisplay;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Helpers;
using ObraLix.Models.Configuration.TradeDisplay;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLix.Models.Configuration.TradeDisplay.factories;

namespace ObraLixImpl.Models.Configuration.TradeDisplay.impl
{
    internal class TradeDisplay : CheckableConfiguratorModel<CTradeDisplay, IGkConfigurator<CTradeDisplay>>, ITradeDisplay
    {
        #region fields

        private readonly IParamsFactory m_ParamsFactory;
        private readonly IGkTradeDisplayConfigurator m_TradeDisplayConfigurator;

        private readonly ValidatableValue<TTradeDisplayProtocols?> m_Protocol = new ValidatableValue<TTradeDisplayProtocols?>();
        private readonly ValidatableValue<UInt32?> m_ComPortNumber = new ValidatableValue<UInt32?>();
        private readonly ValidatableValue<UInt32?> m_ComPortBaudRate = new ValidatableValue<UInt32?>();
        private readonly ValidatableValue<String> m_UserComment = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_TestString = new ValidatableValue<String>();
		private readonly ValidatableValue<Id<CModule>> m_ModuleId = new ValidatableValue<Id<CModule>>();
        /// <summary>
        /// Protocol-specific settings object. It is replaced when the protocol changes and cleared
        /// when there is no protocol.
        /// </summary>
        private readonly DispatcherEditableValue<IParams> m_Params = new DispatcherEditableValue<IParams>();
        private readonly ValidatableValue<Num<CTradeDisplay>> m_Num = new ValidatableValue<Num<CTradeDisplay>>();

        /// <summary>
        /// These list instances live as long as the model and are refilled in place, so bindings to
        /// the properties stay valid.
        /// </summary>
        private readonly FastObservableCollection<Id<CModule>> m_AppropriateModuleIds = new FastObservableCollection<Id<CModule>>();
        private readonly FastObservableCollection<TTradeDisplayProtocols?> m_AppropriateProtocols = new FastObservableCollection<TTradeDisplayProtocols?>();

        private readonly ValidatableValue<Boolean?> m_IsTestStringDisplayed = new ValidatableValue<bool?>();
        private readonly FastObservableCollection<uint?> m_AllowedBaudRates = new FastObservableCollection<uint?>();
        
        #endregion

        #region constructors

        public TradeDisplay( Id<CTradeDisplay> Id, IGkConfigurator<CTradeDisplay> TradeDisplayManager, ILog Log, IParamsFactory ParamsFactory)
            : base( Id, TradeDisplayManager, Log )
        {
			Catel.Argument.IsNotNull( "ParamsFactory", ParamsFactory );

            m_ParamsFactory             = ParamsFactory;
            // The manager is expected to also implement IGkTradeDisplayConfigurator. With "as", a
            // manager that does not leaves this field null, and every Set and Check call would
            // then throw NullReferenceException.
            m_TradeDisplayConfigurator  = TradeDisplayManager as IGkTradeDisplayConfigurator;
        }

        #endregion

        #region properties

        public IValidatableValue<TTradeDisplayProtocols?> Protocol
        {
            get
            {
                return m_Protocol;
            }
        }

        public IValidatableValue<UInt32?> ComPortNumber
        {
            get
            {
                return m_ComPortNumber;
            }
        }

        public IValidatableValue<UInt32?> ComPortBaudRate
        {
            get
            {
                return m_ComPortBaudRate;
            }
        }

        public IValidatableValue<Id<CModule>> ModuleId
        {
            get
            {
                return m_ModuleId;
            }
        }

        public IValidatableValue<String> UserComment
        {
            get
            {
                return m_UserComment;
            }
        }

        public IValidatableValue<String> TestString
        {
            get
            {
                return m_TestString;
            }
        }

        public IValidatableValue<Boolean?> IsTestStringDisplayed
        {
            get
            {
                return m_IsTestStringDisplayed;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<uint?> AllowedBaudRates
        {
            get { return m_AllowedBaudRates; }
        }
        
        public IValue<IParams> Params
        {
            get { return m_Params; }
        }

		public System.Collections.ObjectModel.ObservableCollection<Id<CModule>> AppropriateModuleIds
        {
            get
            {
                return m_AppropriateModuleIds;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<TTradeDisplayProtocols?> AppropriateProtocols
        {
            get
            {
                return m_AppropriateProtocols;
            }
        }

        public IValidatableValue<Num<CTradeDisplay>> Num
        {
            get
            {
                return m_Num;
            }
        }

        #endregion

        #region methods overriden from ConfiguratorModel

        protected override void UpdateDeviceData( IGkConfigurator<CTradeDisplay> ItemSource )
        {
            // If the id no longer resolves to an IGkTradeDisplay, nothing is refreshed and every
            // holder and list keeps its old content.
            var tIGkTradeDisplay = ItemSource.FetchItem( Id ) as IGkTradeDisplay;
            if ( tIGkTradeDisplay == null )
            {
                return;
            }

            // The protocol is read before and after the refresh so that UpdateParamsObject can
            // tell whether it changed. If it is Epson both times, the same params object is only
            // updated. If it goes from Epson to another protocol, a new object is made. If it
            // becomes null, the params are cleared.
            var tTmpProtocol = Protocol.Value;
            tIGkTradeDisplay.GetProtocol( m_Protocol );
            UpdateParamsObject( tTmpProtocol, Protocol.Value );

            // Each getter is handed the holder to fill, so the objects exposed by the properties
            // never change identity.
            tIGkTradeDisplay.GetComPortNumber( m_ComPortNumber );
            tIGkTradeDisplay.GetComPortBaudRate( m_ComPortBaudRate );
			tIGkTradeDisplay.GetModuleId( m_ModuleId );
            tIGkTradeDisplay.GetNum( m_Num );
            tIGkTradeDisplay.GetUserComment( m_UserComment );
            tIGkTradeDisplay.GetTestString( m_TestString );
            tIGkTradeDisplay.GetCheckIsStringDisplayed( m_IsTestStringDisplayed );

            // Notifications are suspended while the module ids are replaced, so listeners see the
            // batch once the using block ends rather than after each item.
            using ( m_AppropriateModuleIds.SuspendChangeNotifications() )
            {
                tIGkTradeDisplay.GetAppropriateModuleIds().ReplaceTo( m_AppropriateModuleIds );
            }

            // Protocols and baud rates are refreshed with UpdateList instead of the suspended
            // ReplaceTo used for module ids.
            m_AppropriateProtocols.UpdateList( tIGkTradeDisplay.GetAppropriateProtocols() );

            m_AllowedBaudRates.UpdateList( tIGkTradeDisplay.GetAllowedBaudRates() );
        }

        #endregion

        #region methods

        /// <summary>
        /// Keeps m_Params consistent with NewProtocol. A null protocol clears it, a different
        /// protocol gets a fresh object from the factory, and a non-null object is then updated
        /// even when the protocol is unchanged, so its own fields follow the device.
        /// </summary>
        private void UpdateParamsObject(TTradeDisplayProtocols? OldProtocol, TTradeDisplayProtocols? NewProtocol)
        {
            if ( NewProtocol == null )
            {
                m_Params.Value = null;
            }
            else
            {
                // Comparing the nullable values here means that going from null to any protocol
                // also counts as a change and creates an object.
                if (OldProtocol != NewProtocol)
                {
                    m_Params.Value = m_ParamsFactory.Create( NewProtocol.Value, Id, m_TradeDisplayConfigurator );
                }

                // Reads back through Params, the same holder as m_Params. The guard skips Update
                // when the factory returned null or when no object exists yet for an unchanged
                // protocol.
                if ( Params.Value != null )
                {
                    Params.Value.Update();
                }
            }
        }

        #endregion

        #region methods overriden from CheckableModel

        /// <summary>
        /// Both state-check calls go straight to the gateway for this Id and return its Result
        /// unchanged.
        /// </summary>
        public override Result CheckDeviceState()
        {
            return m_TradeDisplayConfigurator.CheckDeviceState( Id );
        }

        public override Result StopCheckingDeviceState()
        {
            return m_TradeDisplayConfigurator.StopCheckingDeviceState( Id );
        }

        #endregion

        #region methods overriden from ITradeDisplay

        /// <summary>
        /// SetProtocol, SetComPortNumber and SetComPortBaudRate reject null with FAIL before
        /// reaching the gateway. The new protocol does not rebuild Params here; that happens on the
        /// next UpdateDeviceData.
        /// </summary>
        public Result SetProtocol( TTradeDisplayProtocols? Protocol )
        {
            if (Protocol == null)
            {
                return Result.FAIL;
            }
            else
            {
                return m_TradeDisplayConfigurator.SetProtocol( Id, Protocol.Value );
            }
        }

        public Result SetComPortNumber(UInt32? ComPortNumber)
        {
            if (ComPortNumber == null)
            {
                return Result.FAIL;
            }
            else
            {

                return m_TradeDisplayConfigurator.SetComPortNumber( Id, ComPortNumber.Value );
            }
        }

        public Result SetComPortBaudRate( UInt32? ComPortBaudRate)
        {
            if (ComPortBaudRate == null)
            {
                return Result.FAIL;
            }
            else
            {
                return m_TradeDisplayConfigurator.SetComPortBaudRate( Id, ComPortBaudRate.Value );
            }
        }

		/// <summary>
		/// Unlike the nullable setters, this and the following setters pass their argument to the
		/// gateway without a null check.
		/// </summary>
		public Result SetModuleId( Id<CModule> ModuleId )
        {
			return m_TradeDisplayConfigurator.SetModuleId( Id, ModuleId );
        }

        public Result SetUserComment( String UserComment)
        {
            return m_TradeDisplayConfigurator.SetUserComment(Id, UserComment);
        }

        /// <summary>
        /// Forwards to the gateway's SetTestString, which the TestString holder reflects after the
        /// next refresh.
        /// </summary>
        public Result SetTestText( String TestText)
        {
            return m_TradeDisplayConfigurator.SetTestString(Id, TestText);
        }

        public Result SetNum( Num<CTradeDisplay> Num )
        {
            return m_TradeDisplayConfigurator.SetNum( Id, Num );
        }

        #endregion
    }
}
