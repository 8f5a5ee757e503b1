/*
 * Builds the IParams object for one level meter from its protocol, its id and a level-meter
 * configurator that the caller supplies.
 */
namespace ObraLix.Models.Configuration.LevelMeter.factories {
	using CoreCs.BaseTypes;

	using VelveTo.Configurator;

	using ObraLix.Models.Configuration.LevelMeter.Params;

	public interface IParamsFactory {
		IParams Create(TLevelMeterProtocols Protocol, Id<CLevelMeter> Id, IGkLevelMeterConfigurator GkLevelMeterConfigurator);
	}
}
