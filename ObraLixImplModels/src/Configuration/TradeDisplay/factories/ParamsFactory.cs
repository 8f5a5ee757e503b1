/*
 * Chooses the parameter object for a trade display from its protocol. The Epson protocol gets
 * parameters built from the display's id and configurator. Every other protocol gets a NullParams
 * with zero width.
 */
using VelveTo.Configurator;
using VelveTo.Configurator.TradeDisplay;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.TradeDisplay.factories;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Configuration.TradeDisplay.impl.Params;

namespace ObraLixImpl.Models.Configuration.TradeDisplay.factories
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ParamsFactory : IParamsFactory
    {
        #region methods

        public IParams Create( TTradeDisplayProtocols Protocol, Id<CTradeDisplay> TradeDisplayId, IGkTradeDisplayConfigurator GkTradeDisplayConfigurator )
        {
            switch ( Protocol )
            {
                case TTradeDisplayProtocols.TDPEpson:
                {
                    return new EpsonParams( TradeDisplayId, GkTradeDisplayConfigurator );
                }
                // Any protocol other than TDPEpson lands here, so Create returns a non-null
                // IParams in every case and callers need no null check.
                default:
                {
                    return new NullParams();
                }
            }
        }

        #endregion
    }
}
