/*
 * Creates a FuelNozzle from a pump id and a nozzle number. It passes the given pump-side
 * configurator and log straight through and keeps no state of its own.
 */
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl
{
  public class NozzleFactory : INozzleFactory
  {
    public IFuelNozzle GetNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum
      , IGkFuelPumpConfigurator GkFuelPumpConfigurator, ILog Log)
    {
      return new FuelNozzle(PumpId, NozzleNum, GkFuelPumpConfigurator, Log);
    }
  }
}
