/*
 * Factory for trade display models. Besides the concrete TradeDisplay type given to the base, it
 * supplies the params factory as an extra constructor argument for each item the base builds.
 */
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.TradeDisplay.factories;
using Catel;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.TradeDisplay.impl;

namespace ObraLixImpl.Models.Configuration.TradeDisplay.factories
{
	[ExcludeFromCodeCoverage]
	public class TradeDisplayFactory : ConfigurationItemFactory<ITradeDisplay, CTradeDisplay>, ITradeDisplayFactory
    {
        #region fields

        private readonly IParamsFactory m_ParamsFactory;
        private readonly object[] m_AdditionalParams;

        #endregion

        #region constructors

        public TradeDisplayFactory( IParamsFactory ParamsFactory ) : base( typeof( ObraLixImpl.Models.Configuration.TradeDisplay.impl.TradeDisplay ) )
        {
			Argument.IsNotNull( "ParamsFactory", ParamsFactory );

            m_ParamsFactory = ParamsFactory;
            // Built once and returned by every GetAdditionalParams call. Its single entry matches
            // the last constructor parameter of TradeDisplay, IParamsFactory, so callers must not
            // change the array.
            m_AdditionalParams = new object[] { m_ParamsFactory };
        }

        #endregion

        #region methods overriden from ConfigurationItemFactory

        protected override object[] GetAdditionalParams()
        {
            return m_AdditionalParams;
        }

        #endregion
    }
}
