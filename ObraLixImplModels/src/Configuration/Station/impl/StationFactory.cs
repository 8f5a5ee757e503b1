/*
 * Factory for station configuration items keyed by CStation. It only passes the concrete Station
 * model type to the base factory.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Station;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.Station.impl;

namespace ObraLixImpl.Models.Configuration.Station.impl
{
	[ExcludeFromCodeCoverage]
	public class StationFactory : ConfigurationItemFactory<IStation, CStation>, IStationFactory
	{
		public StationFactory() : base(typeof (Models.Configuration.Station.impl.Station))
		{
		}
	}
}
