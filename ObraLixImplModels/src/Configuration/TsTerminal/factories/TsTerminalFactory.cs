/*
 * Builds TsTerminal models through the generic configuration item factory. The constructor names
 * the concrete TsTerminal type for the base, and the override supplies the extra constructor
 * arguments beyond those the base passes, here the shared params factory.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using VelveTo.Configurator;
using VelveTo.Configurator.TsTerminal;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.TsTerminal.factories;

using ObraLixImpl.Models.Configuration.Common;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.TsTerminal.impl;
using ObraLixImpl.Models.Configuration.TsTerminal.impl.Params;



namespace ObraLixImpl.Models.Configuration.TsTerminal.factories
{
    [ExcludeFromCodeCoverage]
    public class TsTerminalFactory : ConfigurationItemFactory<ITsTerminal, CTsTerminal>,
                                     ITsTerminalFactory
    {
        public TsTerminalFactory(IParamsFactory ParamsFactory)
        : base( typeof(ObraLixImpl.Models.Configuration.TsTerminal.impl.TsTerminal) )
        {
            m_ParamsFactory = ParamsFactory;
        }

        /// <summary>
        /// The one element lines up with the IParamsFactory parameter that ends the TsTerminal
        /// constructor, so changing either side means changing both.
        /// </summary>
        protected override object[] GetAdditionalParams()
        {
            return new object[] { m_ParamsFactory };
        }

        private readonly IParamsFactory m_ParamsFactory;
    }
}
