/*
 * Builds bank card terminal configuration items by giving the generic ConfigurationItemFactory the
 * concrete BankCardTerminal implementation type and, as extra construction arguments, the injected
 * params factory.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BankCardTerminal.factories;
using ObraLixImpl.Models.Configuration.BankCardTerminal.impl;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.factories
{
    [ExcludeFromCodeCoverage]
    public class BankCardTerminalFactory
        : ConfigurationItemFactory<IBankCardTerminal, CBankCardTerminal>
        , IBankCardTerminalFactory
    {
        private readonly IParamsFactory m_ParamsFactory;
        public BankCardTerminalFactory(IParamsFactory ParamsFactory) : base(typeof(BankCardTerminal.impl.BankCardTerminal))
        {
            m_ParamsFactory = ParamsFactory;
        }

        /// <summary>
        /// Returns a one-element array holding the params factory that was passed to the
        /// constructor.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] {
                m_ParamsFactory
            };
        }
    }
}
