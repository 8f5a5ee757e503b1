using VelveTo.Configurator;
using VelveTo.Configurator.PayMode;

namespace ObraLix.Models.Configuration.PayMode.factories
{
	/// <summary>
	/// ParamsFactory contract. Creates params objects instances
	/// </summary>
	public interface IParamsFactory
	{
		IParams Create(TPayModeTypes PayModeType, IPayMode PayMode, IGkPayModeConfigurator GkPayModeConfigurator);
	}
}
