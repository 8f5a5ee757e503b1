/*
 * Declares one factory call that builds an IFuelNozzle from a pump id, nozzle number, configurator
 * and log.
 */
namespace ObraLix.Models.Configuration.FuelPump
{
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using VelveTo.Configurator;

    public interface INozzleFactory
    {
        #region METHODS

        IFuelNozzle GetNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum, IGkFuelPumpConfigurator GkFuelPumpConfigurator, ILog Log);

        #endregion
    }
}
