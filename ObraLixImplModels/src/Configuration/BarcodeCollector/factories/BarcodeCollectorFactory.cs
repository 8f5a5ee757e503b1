namespace ObraLixImpl.Models.Configuration.BarcodeCollector.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using VelveTo.ConfiguratorV2;
    using ObraLix.Models.Configuration.BarcodeCollector;
    using ObraLix.Models.Configuration.BarcodeCollector.factories;
    using ObraLixImpl.Models.Configuration.BarcodeCollector.impl;
    using ObraLixImpl.Models.Configuration.Common.impl;
    using CoreCli.Log;

    [ExcludeFromCodeCoverage]
    public class BarcodeCollectorFactory :
        ConfigurationItemFactory<IBarcodeCollector, CBarcodeCollector>,
        IBarcodeCollectorFactory
    {
        /// <summary>
        /// The m_ params factory
        /// </summary>
        private readonly IParamsFactory m_ParamsFactory;
        /// <summary>
        /// Initializes a new instance of the <see cref="BarcodeCollectorFactory" /> class.
        /// </summary>
        /// <param name="ParamsFactory">The params factory.</param>
        public BarcodeCollectorFactory(IParamsFactory ParamsFactory) : base(typeof(global::ObraLixImpl.Models.Configuration.BarcodeCollector.impl.BarcodeCollector))
        {
            m_ParamsFactory = ParamsFactory;
        }

        /// <summary>
        /// Gets the additional params.
        /// </summary>
        /// <returns></returns>
        protected override object[] GetAdditionalParams()
        {
            return new object[] { m_ParamsFactory };
        }
    }
}
