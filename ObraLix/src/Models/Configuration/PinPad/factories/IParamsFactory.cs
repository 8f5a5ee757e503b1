using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.PinPad;
using ObraLix.Screens.Navigation;

namespace ObraLix.Models.Configuration.PinPad.factories
{
	/// <summary>
	/// ParamsFactory contract. Creates params objects instances
	/// </summary>
	public interface IParamsFactory
	{
		Params.IParams Create( TPinPadProtocols PinPadProtocol, Id<CPinPad> Id, IGkPinPadConfigurator GkPinPadConfigurator );
	}
}
