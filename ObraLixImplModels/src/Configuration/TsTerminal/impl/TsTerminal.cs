/*
 * Model of one terminal in the configuration: it mirrors the terminal's number, driver protocol,
 * module, comment and the lists of allowed protocols and modules, and forwards edits to the
 * terminal configurator. On each data refresh it fetches the terminal by Id and reads the protocol
 * first. When the protocol has changed, it swaps in a protocol-specific Params object through the
 * params factory, then refreshes that Params and the remaining fields. Set methods only call the
 * configurator; the mirrored values change on the next refresh.
 */
using System;
using System.Collections.ObjectModel;

using Catel.Collections;
using Catel.Data;

using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.ConfiguratorV2;

using CoreCli;
using CoreCli.Log;
using LibCoreCli;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.TsTerminal.factories;
using ObraLix.Models.Configuration.TsTerminal.Params;
using ObraLix.Models.Helpers;

using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.TsTerminal.impl.Params;



namespace ObraLixImpl.Models.Configuration.TsTerminal.impl
{
    internal class TsTerminal : ConfiguratorModel<CTsTerminal, IGkConfigurator<CTsTerminal>>,
                                ITsTerminal
    {
        public TsTerminal( Id<CTsTerminal> Id, IGkConfigurator<CTsTerminal> GkTsTerminalConfigurator, ILog Log,
                                               IParamsFactory ParamsFactory )
        : base(Id, GkTsTerminalConfigurator, Log)
        {
            // The generic configurator is viewed as the terminal-specific interface because the
            // Set methods and the Params objects need its terminal calls.
            var gkConfigurator = GkTsTerminalConfigurator as IGkTsTerminalConfigurator;
            m_GkTsTerminalConfigurator = gkConfigurator;

            m_ParamsFactory = ParamsFactory;
        }


        public IValidatableValue<Num<CTsTerminal>> Num                              { get { return m_Num; } }
        public IValidatableValue<TTsTerminalProtocols?> DriverProtocol              { get { return m_DriverProtocol; } }
        public IValidatableValue<Id<CModule>> ModuleId                              { get { return m_ModuleId; } }
        public IValidatableValue<string> UserComment                                { get { return m_UserComment; } }
        public ObservableCollection<TTsTerminalProtocols?> AppropriateProtocols    { get { return m_AppropriateProtocols; } }
        public ObservableCollection<Id<CModule> > AppropriateModuleIds             { get { return m_AppropriateModuleIds; } }

        /// <summary>
        /// Params is a Catel registered property, so assigning it through SetValue raises change
        /// notification and views bound to Params can follow a protocol switch.
        /// </summary>
        public static readonly PropertyData    ParamsProperty = RegisterProperty( "Params", typeof(IParams) );

        public      IParams         Params
        {
            get { return GetValue<IParams>( ParamsProperty ); }
            private set { SetValue( ParamsProperty, value ); }
        }

        protected override void UpdateData(IGkConfigurator<CTsTerminal> GkConfigurator)
        {
            var gkTsTerminal = GkConfigurator.FetchItem(Id) as IGkTsTerminal;

            if (gkTsTerminal == null)
            {
                return;
            }

            // The protocol is captured before it is re-read so that UpdateParams can compare old
            // and new; capturing it after the Get call would make both equal and a protocol change
            // would go unnoticed.
            var driverProtocol = DriverProtocol.Value;

            gkTsTerminal.GetDriverProtocol                  ( m_DriverProtocol );
            UpdateParams    ( driverProtocol, DriverProtocol.Value );

            gkTsTerminal.GetNum(                            m_Num );
            gkTsTerminal.GetModuleId(                       m_ModuleId );
            gkTsTerminal.GetUserComment(                    m_UserComment );
            UpdateModelHelper.UpdateList<TTsTerminalProtocols>( m_AppropriateProtocols, gkTsTerminal.GetAppropriateProtocols() );
            UpdateModelHelper.UpdateList<Id<CModule>>(          m_AppropriateModuleIds, gkTsTerminal.GetAppropriateModuleIds() );
        }

        /// <summary>
        /// A null protocol clears Params and stops. A changed protocol, e.g. null to a Ts002 value
        /// on the first refresh, gets a fresh object from the factory, while an unchanged one keeps
        /// its Params. Either way Params is then refreshed, so a newly created one reads current
        /// values straight away.
        /// </summary>
        private void UpdateParams( TTsTerminalProtocols? OldProtocol, TTsTerminalProtocols? NewProtocol )
        {
            if ( !NewProtocol.HasValue )
            {
                Params = null;
                return;
            }

            if ( OldProtocol != NewProtocol )
            {
                 Params = m_ParamsFactory.Create( NewProtocol.Value, Id, m_GkTsTerminalConfigurator );
            }

            Params.Update();
        }

        /// <summary>
        /// SetNum, SetModuleId and SetUserComment pass their argument through without checks; only
        /// SetDriverProtocol rejects null, returning InvalidArgument.
        /// </summary>
        public Result  SetNum( Num<CTsTerminal> Num )
        {
            return m_GkTsTerminalConfigurator.SetNum( Id, Num );
        }

        public Result  SetDriverProtocol( TTsTerminalProtocols? DriverProtocol )
        {
            if ( !DriverProtocol.HasValue )
            {
                return Result.InvalidArgument;
            }

            return m_GkTsTerminalConfigurator.SetDriverProtocol( Id, DriverProtocol.Value );
        }

        public Result SetModuleId( Id<CModule> ModuleId )
        {
            return m_GkTsTerminalConfigurator.SetModuleId( Id, ModuleId );
        }

        public Result  SetUserComment( String UserComment )
        {
            return m_GkTsTerminalConfigurator.SetUserComment( Id, UserComment );
        }

        private readonly IGkTsTerminalConfigurator m_GkTsTerminalConfigurator;
        private readonly IParamsFactory m_ParamsFactory;

        private readonly ValidatableValue<Num<CTsTerminal>>             m_Num = new ValidatableValue<Num<CTsTerminal>>();
        private readonly ValidatableValue<TTsTerminalProtocols?>        m_DriverProtocol     = new ValidatableValue<TTsTerminalProtocols?>();
        private readonly ValidatableValue<Id<CModule>>                  m_ModuleId           = new ValidatableValue<Id<CModule>>();
        private readonly ValidatableValue<String>                       m_UserComment        = new ValidatableValue<String>();
        /// <summary>
        /// These fast observable collections are refreshed in place by UpdateList, so bindings to
        /// AppropriateProtocols and AppropriateModuleIds keep the same instances.
        /// </summary>
        private readonly FastObservableCollection<Id<CModule> >         m_AppropriateModuleIds = new FastObservableCollection<Id<CModule> >();
        private readonly FastObservableCollection<TTsTerminalProtocols?> m_AppropriateProtocols = new FastObservableCollection<TTsTerminalProtocols?>();
   }
}
