/*
 * Exposes one computer entry of the configuration as bindable value holders and sends edits back
 * to a computer configurator. UpdateData fetches the item by Id from the item source and copies
 * each field into its own holder. The public properties hand out those same holders, so anyone
 * holding one sees later refreshes. The Set methods leave the holders untouched: they pass the
 * change, together with this item's Id, to m_GkComputerConfigurator and return its Result.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using Catel.Data;
using Catel.Runtime;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Computer;
using ObraLixImpl.Models.Configuration.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.Computer.impl
{
    internal class Computer : ConfiguratorModel<CComputer, IGkConfigurator<CComputer>>, IComputer
    {
        // -------------------------------------------------------------------------------------------------------------

        private readonly IGkComputerConfigurator m_GkComputerConfigurator;

        /// <summary>
        /// Each holder is created once and never replaced, so a reference taken through a property
        /// stays valid across refreshes; UpdateData writes into it in place.
        /// </summary>
        private readonly ValidatableValue<string> m_NetworkAddress = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_HostIp = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_HostName = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_Comment = new ValidatableValue<string>();
        private readonly ValidatableValue<bool?> m_IsConfigured = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsConnected = new ValidatableValue<bool?>();

        // -------------------------------------------------------------------------------------------------------------

        #region Construction

        public Computer(Id<CComputer> Id, IGkConfigurator<CComputer> GkComputerConfigurator, ILog Log) :
            base(Id, GkComputerConfigurator, Log)
        {
            // Only the configurator argument is checked here; Id and Log go to the base
            // constructor unchecked.
            Argument.IsNotNull("GkComputerConfigurator", GkComputerConfigurator);

            // The same object is also given to the base; this cast reaches the computer-specific
            // setters that SetComment, SetNetworkAddress and SetIsConfigured call.
            m_GkComputerConfigurator = GkComputerConfigurator as IGkComputerConfigurator;
        }

        #endregion

        #region Protected

        protected override void UpdateData(IGkConfigurator<CComputer> ItemSource)
        {
            IGkComputer data = ItemSource.FetchItem(Id) as IGkComputer;
            // If the fetch fails or the item is not an IGkComputer, every holder keeps its
            // previous contents.
            if (data == null)
            {
                return;
            }

            data.GetUserComment(m_Comment);
            data.GetComputerNetName(m_NetworkAddress);
            data.GetComputerHostIp(m_HostIp);
            data.GetComputerHostName(m_HostName);
            data.GetIsConfigured(m_IsConfigured);
            data.GetConnected(m_IsConnected);
        }

        #endregion

        #region IComputer Implementation

        public IValidatableValue<string> NetworkAddress
        {
            get { return m_NetworkAddress; }
        }

        public IValidatableValue<string> HostIp
        {
            get { return m_HostIp; }
        }

        public IValidatableValue<string> HostName
        {
            get { return m_HostName; }
        }

        public IValidatableValue<string> Comment
        {
            get { return m_Comment; }
        }

        public IValidatableValue<bool?> IsConfigured
        {
            get { return m_IsConfigured; }
        }

        /// <summary>
        /// Typed as IValue rather than IValidatableValue, and no Set method for it exists in this
        /// class.
        /// </summary>
        public IValue<bool?> IsConnected
        {
            get { return m_IsConnected; }
        }

        // -------------------------------------------------------------------------------------------------------------

        public Result SetComment(string Comment)
        {
            return m_GkComputerConfigurator.SetUserComment(Id, Comment);
        }

        public Result SetNetworkAddress(string NetworkName)
        {
            return m_GkComputerConfigurator.SetComputerNetName(Id, NetworkName);
        }

        public Result SetIsConfigured(bool? IsConfigured)
        {
            // A null flag is rejected here: SetIsConfigured(null) returns InvalidArguments without
            // calling the configurator, while SetIsConfigured(false) forwards false.
            if (!IsConfigured.HasValue)
            {
                return ResCode.InvalidArguments;
            }
            return m_GkComputerConfigurator.SetIsConfigured(Id, IsConfigured.Value);
        }

        #endregion
    }
}
