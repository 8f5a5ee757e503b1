/*
 * Screen task that carries one fuel pump and one fuel nozzle; both are set in the constructor, and
 * their private setters stop outside code from reassigning them.
 */
using ObraLix.Models.Pos.Fuel;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos
{
  public class CreateFuelPurchaseTask : ScreenTaskBase, ICreateFuelPurchaseTask
  {
    public CreateFuelPurchaseTask(IFuelPump FuelPump, IFuelNozzle FuelNozzle)
    {
      this.FuelPump = FuelPump;
      this.FuelNozzle = FuelNozzle;
    }
    
    public IFuelPump FuelPump { get; private set; }
    public IFuelNozzle FuelNozzle { get; private set; }
  }
}
