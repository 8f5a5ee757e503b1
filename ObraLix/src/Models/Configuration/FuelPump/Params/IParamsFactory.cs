/*
 * Builds the parameter set for one pump from its protocol, pump identifier and configurator,
 * returning it as the base IParams.
 */
namespace ObraLix.Models.Configuration.FuelPump.Params
{
    using CoreCs.BaseTypes;
    using VelveTo.Configurator;

    public interface IParamsFactory
    {
        IParams Create(TPumpProtocols Protocol, Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator);
    }
}
