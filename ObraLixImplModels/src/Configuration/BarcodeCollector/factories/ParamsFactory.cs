/*
 * Maps a barcode collector protocol to its matching parameter object, passing the collector's id
 * and configurator unchanged to that object's constructor.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using VelveTo.Configurator;
using VelveTo.Configurator.BarcodeCollector;

using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.BarcodeCollector.factories;
using ObraLix.Models.Configuration.BarcodeCollector.Params;

using ObraLixImpl.Models.Configuration.BarcodeCollector.impl.Params;

namespace ObraLixImpl.Models.Configuration.BarcodeCollector.factories
{
	[ExcludeFromCodeCoverage]
	public class ParamsFactory : IParamsFactory
	{
		public IParams Create(TBarcodeCollectorProtocols Protocol, Id<CBarcodeCollector> Id, IGkBarcodeCollectorConfigurator Configurator)
		{
			switch (Protocol)
			{
				case TBarcodeCollectorProtocols.BCPCipherLab:
					return new CipherLabParams(Id, Configurator);

				case TBarcodeCollectorProtocols.BCPDemo:
					return new DemoParams(Id, Configurator);

				case TBarcodeCollectorProtocols.BCPAtol:
					return new AtolParams(Id, Configurator);

				case TBarcodeCollectorProtocols.BCPCleverence:
					return new CleverenceParams(Id, Configurator);

				// Any protocol value without its own case falls back to NullParams instead of
				// throwing, so Create never returns null.
				default:
					return new NullParams(Id, Configurator);
			}
		}
	}
}
