/*
 * Factory for trade items that passes the concrete Trade type to the generic item factory base,
 * which builds ITrade models keyed by CMisc ids; it adds no behavior of its own.
 */
#region using
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Trade;
using CoreCs.BaseTypes;
using ObraLixImpl.Models.Configuration.Trade.impl;
using System.Diagnostics.CodeAnalysis;
using ObraLixImpl.Models.Configuration.Common.impl;
#endregion

namespace ObraLixImpl.Models.Configuration.Trade.factories
{
	[ExcludeFromCodeCoverage]
	public class TradeFactory : ConfigurationItemFactory<ITrade, CMisc>, ITradeFactory
	{
		#region constructors

		public TradeFactory( ) : base( typeof( ObraLixImpl.Models.Configuration.Trade.impl.Trade ) )
		{
		}

		#endregion
	}
}
